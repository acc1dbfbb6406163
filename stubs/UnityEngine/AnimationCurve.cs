// Stands in for UnityEngine.AnimationCurve: keys sorted by time, evaluated with Unity's cubic Hermite
// interpolation between neighbouring keys (out tangent of the left key, in tangent of the right key),
// clamped to the first and last key outside them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Serializable]
	public class AnimationCurve
	{
		List<Keyframe> m_lstKeys = new List<Keyframe>();

		public AnimationCurve()
		{
		}

		public AnimationCurve(params Keyframe[] keys)
		{
			this.keys = keys;
		}

		public Keyframe[] keys
		{
			get { return m_lstKeys.ToArray(); }
			set
			{
				m_lstKeys = new List<Keyframe>(value);
				m_lstKeys.Sort((a, b) => a.time.CompareTo(b.time));
			}
		}

		public float Evaluate(float time)
		{
			if (m_lstKeys.Count == 0)
				return 0f;
			if (time <= m_lstKeys[0].time)
				return m_lstKeys[0].value;
			Keyframe last = m_lstKeys[m_lstKeys.Count - 1];
			if (time >= last.time)
				return last.value;

			int right = m_lstKeys.FindIndex(k => k.time > time);
			Keyframe k0 = m_lstKeys[right - 1], k1 = m_lstKeys[right];
			if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
				return k0.value;

			float dt = k1.time - k0.time;
			float t = (time - k0.time) / dt;
			float t2 = t * t, t3 = t2 * t;
			return (2f * t3 - 3f * t2 + 1f) * k0.value
				+ (t3 - 2f * t2 + t) * k0.outTangent * dt
				+ (-2f * t3 + 3f * t2) * k1.value
				+ (t3 - t2) * k1.inTangent * dt;
		}

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float slope = (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
		}
	}
}
