/*
 * A position BezierLine.GetCurrentPoint interpolates between two neighbouring samples.
 */
using UnityEngine;

namespace ARunGame.CurveSystem
{
	public class CurvePoint
	{
		public Vector3 position;
	}
}
