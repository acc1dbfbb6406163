// Stands in for Unity's engine type UnityEngine.Application: the running player's settings and its log event.
using System.IO;

namespace UnityEngine
{
	public class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static event LogCallback logMessageReceived;

		static string s_persistentDataPath;

		public static bool isPlaying => true;
		public static int targetFrameRate { get; set; } = -1;

		// A folder under the system temp folder unless the host sets one.
		public static string persistentDataPath
		{
			get
			{
				if (s_persistentDataPath == null)
					s_persistentDataPath = Path.Combine(Path.GetTempPath(), "ARunGame");
				Directory.CreateDirectory(s_persistentDataPath);
				return s_persistentDataPath;
			}
			internal set { s_persistentDataPath = value; }
		}

		internal static void RaiseLog(string condition, string stackTrace, LogType type) => logMessageReceived?.Invoke(condition, stackTrace, type);

		internal static void Reset()
		{
			logMessageReceived = null;
			targetFrameRate = -1;
		}
	}
}
