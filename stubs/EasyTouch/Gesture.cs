// Stands in for EasyTouch's HedgehogTeam.EasyTouch.Gesture: where a swipe is, how far it moved this
// frame and its direction.
using UnityEngine;

namespace HedgehogTeam.EasyTouch
{
	public class Gesture
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public EasyTouch.SwipeDirection swipe;
	}
}
