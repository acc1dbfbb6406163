namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// Something a monster does, built by Lua: it starts after its delay, plays its animation on
	/// the monster's model and lasts its duration (both in milliseconds).
	/// </summary>
	public abstract class MonsterAction
	{
		private uint m_dwDuration;
		private uint m_dwDelay;
		private string m_strAnimationName;

		public float Delay
		{
			get { return m_dwDelay * 0.001f; }
		}

		public float Duration
		{
			get { return m_dwDuration * 0.001f; }
		}

		public void SetDuration(uint duration)
		{
			m_dwDuration = duration;
		}

		public void SetDelay(uint delay)
		{
			m_dwDelay = delay;
		}

		public void SetAnimationName(string name)
		{
			m_strAnimationName = name;
		}

		public virtual void OnStart(MonsterControl control)
		{
			Animation animation = control.GetTarget().GetTrans().GetComponentInChildren<Animation>();
			if (animation != null && m_strAnimationName != null) animation.Play(m_strAnimationName);
		}

		public virtual void OnUpdate(MonsterControl control, float deltaTime)
		{
		}
	}
}
