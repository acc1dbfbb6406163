// Stands in for the trail of PigeonCoopToolkit.Effects.Trails (a trail renderer): the points it has
// laid in the last Lifetime seconds and whether it is emitting; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

namespace PigeonCoopToolkit.Effects.Trails
{
	public class Trail : MonoBehaviour
	{
		public bool Emit = true;
		public float Lifetime = 1f;

		List<Vector3> m_lstPoints = new List<Vector3>();
		List<float> m_lstPointTimes = new List<float>();

		public int pointCount { get { return m_lstPoints.Count; } }

		// While emitting, the trail lays a point where the object is each frame; old points fade out.
		void LateUpdate()
		{
			while (m_lstPointTimes.Count > 0 && Time.time - m_lstPointTimes[0] > Lifetime)
			{
				m_lstPoints.RemoveAt(0);
				m_lstPointTimes.RemoveAt(0);
			}
			if (Emit)
			{
				m_lstPoints.Add(transform.position);
				m_lstPointTimes.Add(Time.time);
			}
		}

		public void ClearSystem(bool emitState)
		{
			m_lstPoints.Clear();
			m_lstPointTimes.Clear();
			Emit = emitState;
		}
	}
}
