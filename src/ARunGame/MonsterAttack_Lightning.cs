namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// A strike where the runner will be when the warning time (in milliseconds) is over: the
	/// warning model shows there until it strikes; nothing flies.
	/// </summary>
	public class MonsterAttack_Lightning : MonsterAttackBase
	{
		private uint m_dwWarningModel;
		private uint m_dwExplodeModel;
		private uint m_dwWarningTimer;

		public void SetWarningModel(uint model)
		{
			m_dwWarningModel = model;
		}

		public void SetExplodeModel(uint model)
		{
			m_dwExplodeModel = model;
		}

		public void SetWarningTimer(uint timer)
		{
			m_dwWarningTimer = timer;
		}

		public override void FireAttack(GridTargetAble target, uint attack)
		{
			float time = m_dwWarningTimer * 0.001f;
			FireBullet(target, m_dwWarningModel, 0, m_dwExplodeModel, Vector3.zero, GetAim(target, time), time, attack);
		}
	}
}
