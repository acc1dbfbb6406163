namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// Count bullets at once, each flying its timer (in milliseconds) to where the runner will be
	/// by then: in the runner's lane when tracing, else in the monster's. Subclasses spread the
	/// goals.
	/// </summary>
	public abstract class MonsterAttack_MultipleBullet : MonsterAttackBase
	{
		private byte m_byCount;
		private bool m_bIsTrace;
		private uint m_dwTimer;
		private uint m_dwAttackModel;

		public void SetCount(byte count)
		{
			m_byCount = count;
		}

		public void SetIsTrace(bool isTrace)
		{
			m_bIsTrace = isTrace;
		}

		public void SetTimer(uint timer)
		{
			m_dwTimer = timer;
		}

		public void SetAttackModel(uint model)
		{
			m_dwAttackModel = model;
		}

		public override void FireAttack(GridTargetAble target, uint attack)
		{
			float time = m_dwTimer * 0.001f;
			Vector3 start = target.GetLocalAttackerPoint();
			Vector3 aim = GetAim(target, time);
			if (!m_bIsTrace) aim.x = start.x;
			for (int i = 0; i < m_byCount; ++i)
			{
				Vector3 goal = GetGoal(start, aim, i, m_byCount);
				FireBullet(target, 0, m_dwAttackModel, 0, Quaternion.LookRotation(goal - start).eulerAngles, goal, time, attack);
			}
		}

		/// <summary>
		/// The goal of bullet index of count, around the aim.
		/// </summary>
		protected abstract Vector3 GetGoal(Vector3 start, Vector3 aim, int index, int count);
	}
}
