// Stands in for UnityEngine.AnimationState: one clip of an Animation with its play state. An enabled
// state advances with game time (times speed) each time it is read; it stops at the end of its length.
namespace UnityEngine
{
	public sealed class AnimationState
	{
		bool m_bEnabled;
		float m_fTime;
		float m_fSyncedAt;
		internal Animation m_owner;

		public string name { get; private set; }
		public float length { get; private set; }
		public float weight { get; set; }
		public float speed { get; set; } = 1f;

		internal AnimationState(Animation owner, string name, float length)
		{
			m_owner = owner;
			this.name = name;
			this.length = length;
		}

		public bool enabled
		{
			get { Advance(); return m_bEnabled; }
			set { Advance(); m_bEnabled = value; }
		}

		public float time
		{
			get { Advance(); return m_fTime; }
			set { Advance(); m_fTime = value; }
		}

		public float normalizedTime
		{
			get { return length > 0f ? time / length : 0f; }
			set { time = value * length; }
		}

		internal AnimationState Copy(Animation owner)
		{
			AnimationState copy = new AnimationState(owner, name, length);
			copy.m_bEnabled = m_bEnabled;
			copy.m_fTime = m_fTime;
			copy.m_fSyncedAt = m_fSyncedAt;
			copy.weight = weight;
			copy.speed = speed;
			return copy;
		}

		void Advance()
		{
			float now = Time.time;
			if (m_bEnabled && now > m_fSyncedAt)
			{
				m_fTime += (now - m_fSyncedAt) * speed;
				if (m_fTime >= length || m_fTime < 0f)
				{
					m_bEnabled = false;
					m_fTime = 0f;
				}
			}
			m_fSyncedAt = now;
		}
	}
}
