// Stands in for Unity's engine type UnityEngine.Debug: logs to the console and raises Application.logMessageReceived.
using System;

namespace UnityEngine
{
	public class Debug
	{
		public static void Log(object message) => Write(LogType.Log, message, "");
		public static void LogWarning(object message) => Write(LogType.Warning, message, "");
		public static void LogError(object message) => Write(LogType.Error, message, Environment.StackTrace);
		public static void LogException(Exception exception) => Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");

		public static void AssertFormat(bool condition, string format, params object[] args)
		{
			if (!condition)
				Write(LogType.Assert, string.Format(format, args), Environment.StackTrace);
		}

		/// <summary>
		/// Draws nothing in this stub, unlike Unity, which draws the line in the Scene view.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
		}

		static void Write(LogType type, object message, string stackTrace)
		{
			string condition = message == null ? "Null" : message.ToString();
			Console.WriteLine(type == LogType.Log ? condition : type + ": " + condition);
			Application.RaiseLog(condition, stackTrace, type);
		}
	}
}
