// Stands in for EasyTouch's HedgehogTeam.EasyTouch.EasyTouch (touch gesture recogniser): the swipe
// events and the UI detection switch. No gestures are recognised here: the host raises them.
using UnityEngine;

namespace HedgehogTeam.EasyTouch
{
	public class EasyTouch : MonoBehaviour
	{
		public enum SwipeDirection
		{
			None = 0,
			Left = 1,
			Right = 2,
			Up = 3,
			Down = 4,
			UpLeft = 5,
			UpRight = 6,
			DownLeft = 7,
			DownRight = 8,
			Other = 9,
			All = 10
		}

		public delegate void SwipeHandler(Gesture gesture);
		public delegate void SwipeEndHandler(Gesture gesture);

		public static event SwipeHandler On_Swipe;
		public static event SwipeEndHandler On_SwipeEnd;

		// Whether gestures that start over UI are also reported; the host raises only the gestures it means.
		public static void SetEnableUIDetection(bool enable)
		{
		}

		// For hosts and tests: report a swipe in progress / a finished swipe.
		public static void RaiseSwipe(Gesture gesture)
		{
			if (On_Swipe != null)
				On_Swipe(gesture);
		}

		public static void RaiseSwipeEnd(Gesture gesture)
		{
			if (On_SwipeEnd != null)
				On_SwipeEnd(gesture);
		}
	}
}
