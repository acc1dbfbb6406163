// Stands in for Unity's engine type UnityEngine.SystemInfo: facts about the device.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public sealed class SystemInfo
	{
		// A stable hash of this machine and user, like Unity's hex identifier.
		public static string deviceUniqueIdentifier =>
			Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName))).ToLowerInvariant();

		// What Unity reports when it renders nothing.
		public static string graphicsDeviceName => "Null Device";
	}
}
