using UnityEngine;

namespace ARunGame.CurveSystem
{
	/// <summary>
	/// A Bezier curve in world space through its first and last control points, measured by
	/// distance along it over a polyline of SEGMENT_COUNT pieces.
	/// </summary>
	public class BezierLine : MonoBehaviour
	{
		private const int SEGMENT_COUNT = 32;

		public Vector3[] controlPoints;
		public float m_fTotalDistance;

		private Vector3[] m_arrSamples;
		private float[] m_arrDistances;

		void Start()
		{
			m_arrSamples = new Vector3[SEGMENT_COUNT + 1];
			m_arrDistances = new float[SEGMENT_COUNT + 1];
			m_arrSamples[0] = controlPoints[0];
			for (int i = 1; i <= SEGMENT_COUNT; ++i)
			{
				m_arrSamples[i] = GetPoint((float)i / SEGMENT_COUNT);
				m_arrDistances[i] = m_arrDistances[i - 1] + (m_arrSamples[i] - m_arrSamples[i - 1]).magnitude;
			}
			m_fTotalDistance = m_arrDistances[SEGMENT_COUNT];
		}

		/// <summary>
		/// Distances past either end give that end.
		/// </summary>
		public CurvePoint GetCurrentPoint(float distance)
		{
			int i = 1;
			while (i < SEGMENT_COUNT && m_arrDistances[i] < distance)
				++i;
			float t = (distance - m_arrDistances[i - 1]) / (m_arrDistances[i] - m_arrDistances[i - 1]);
			CurvePoint point = new CurvePoint();
			point.position = Vector3.Lerp(m_arrSamples[i - 1], m_arrSamples[i], t);
			return point;
		}

		// De Casteljau: repeated lerps between neighbouring control points.
		private Vector3 GetPoint(float t)
		{
			Vector3[] points = (Vector3[])controlPoints.Clone();
			for (int n = points.Length - 1; n > 0; --n)
			{
				for (int i = 0; i < n; ++i)
					points[i] = Vector3.Lerp(points[i], points[i + 1], t);
			}
			return points[0];
		}
	}
}
