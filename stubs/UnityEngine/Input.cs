// Stands in for Unity's engine type UnityEngine.Input: keys, touches and acceleration, as the host sets them before a frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Input
	{
		static readonly HashSet<KeyCode> s_setHeld = new HashSet<KeyCode>();
		static HashSet<KeyCode> s_setDown = new HashSet<KeyCode>(), s_setUp = new HashSet<KeyCode>();
		static HashSet<KeyCode> s_setNextDown = new HashSet<KeyCode>(), s_setNextUp = new HashSet<KeyCode>();
		static Touch[] s_arrTouches = new Touch[0];
		internal static Touch[] s_arrNextTouches = new Touch[0];

		public static Vector3 acceleration { get; internal set; }
		public static Vector3 mousePosition { get; internal set; }
		// The touches the host set before this frame; they last one frame.
		public static Touch[] touches => (Touch[])s_arrTouches.Clone();
		public static int touchCount => s_arrTouches.Length;
		public static Touch GetTouch(int index) => s_arrTouches[index];

		public static bool GetKey(KeyCode key) => s_setHeld.Contains(key);
		public static bool GetKeyDown(KeyCode key) => s_setDown.Contains(key);
		public static bool GetKeyUp(KeyCode key) => s_setUp.Contains(key);

		internal static void SetKey(KeyCode key, bool down)
		{
			if (down ? s_setHeld.Add(key) : s_setHeld.Remove(key))
				(down ? s_setNextDown : s_setNextUp).Add(key);
		}

		internal static void BeginFrame()
		{
			s_setDown = s_setNextDown;
			s_setUp = s_setNextUp;
			s_setNextDown = new HashSet<KeyCode>();
			s_setNextUp = new HashSet<KeyCode>();
			s_arrTouches = s_arrNextTouches;
			s_arrNextTouches = new Touch[0];
		}

		internal static void EndFrame()
		{
			s_setDown.Clear();
			s_setUp.Clear();
			s_arrTouches = new Touch[0];
		}

		internal static void Reset()
		{
			EndFrame();
			s_setHeld.Clear();
			s_setNextDown.Clear();
			s_setNextUp.Clear();
			s_arrNextTouches = new Touch[0];
			acceleration = mousePosition = Vector3.zero;
		}
	}
}
