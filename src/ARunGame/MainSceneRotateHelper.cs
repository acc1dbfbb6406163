using UnityEngine;
using ARunGame.CurveSystem;

namespace ARunGame
{
    public class MainSceneRotateHelper : MonoBehaviour 
    {
		public GameObject glowEffect;

		public BezierLine[] forwardLines;

		public BezierLine[] backwardLines;

		/// <summary>
		/// Maps t in [0,1] to a point along the chained forward curves by distance, so speed along
		/// the path is even however the curves differ in length.
		/// </summary>
		public Vector3 MoveForward(float t)
		{
			// Past 1 the camera stays at the very end of the last curve.
			if(t > 1)
				return GetPosition(forwardLines[forwardLines.Length - 1], forwardLines[forwardLines.Length - 1].m_fTotalDistance);
			
			float totalDistance = 0;
			for(int i = 0; i < forwardLines.Length; i++)
				totalDistance += forwardLines[i].m_fTotalDistance;
			
			// Example: curves of length 4 and 6 with t = 0.5 give distance = 5, which falls 1 unit into
			// the second curve.
			float distance = totalDistance * t;
			int index = 0;
			float startDistance = 0;
			for(int i = 0; i < forwardLines.Length; i++)
			{
				// The first curve whose running end reaches distance holds the point; with >= a point
				// exactly on a joint stays on the earlier curve.
				if(startDistance + forwardLines[i].m_fTotalDistance >= distance)
				{
					index = i;
					break;
				}
				startDistance += forwardLines[i].m_fTotalDistance;
			}
			
			// Turns the whole-path distance into a distance along the chosen curve.
			distance -= startDistance;
			return GetPosition(forwardLines[index], distance);
		}

		/// <summary>
		/// Same distance mapping as MoveForward, but over the backward curves.
		/// </summary>
		public Vector3 MoveBackward(float t)
		{
			if(t > 1)
				return GetPosition(backwardLines[backwardLines.Length - 1], backwardLines[backwardLines.Length - 1].m_fTotalDistance);
			
			float totalDistance = 0;
			for(int i = 0; i < backwardLines.Length; i++)
				totalDistance += backwardLines[i].m_fTotalDistance;
			
			float distance = totalDistance * t;
			int index = 0;
			float startDistance = 0;
			for(int i = 0; i < backwardLines.Length; i++)
			{
				if(startDistance + backwardLines[i].m_fTotalDistance >= distance)
				{
					index = i;
					break;
				}
				startDistance += backwardLines[i].m_fTotalDistance;
			}
			
			distance -= startDistance;
			return GetPosition(backwardLines[index], distance);
		}
		
		/// <summary>
		/// The second argument is a distance along this one curve, not a 0..1 fraction.
		/// </summary>
		private Vector3 GetPosition(BezierLine line, float distance)
		{
			return line.GetCurrentPoint(distance).position;
		}
    }
}
