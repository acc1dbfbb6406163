namespace ARunGame
{
	using UnityEngine;
	using U3DTools.TimerSystem;

	/// <summary>
	/// A block that can be hit and killed: HP, attack and effects come from its row, and a
	/// MonsterControl runs what it does.
	/// </summary>
	public abstract class GridTargetAble : GridBlockBase
	{
		private const float EFFECT_TIME = 1f;
		/// <summary>
		/// Where its shots start, above the block's place.
		/// </summary>
		private static readonly Vector3 ATTACKER_POINT = new Vector3(0, 1.5f, 0);

		protected uint m_dwNowHP;
		protected uint m_dwMaxHP;
		protected uint m_dwUnderAttackEffect;
		protected Transform m_TransAttackTarget;
		protected MonsterControl m_cMonsterControl;

		public GridTargetAble(SingleSceneMap map)
			: base(map)
		{
		}

		public override void Init(GameObject obj)
		{
			base.Init(obj);
			m_dwMaxHP = Data.HP;
			m_dwNowHP = Data.HP;
			m_dwUnderAttackEffect = Data.InjuredEffect;
			m_TransAttackTarget = m_transSelf.Find("AttackTarget");
			m_cMonsterControl = new MonsterControl(this);
		}

		/// <summary>
		/// Takes the hit; true when it killed the target.
		/// </summary>
		public abstract bool UnderAttack(uint attack);

		public MonsterControl GetMonsterControl()
		{
			return m_cMonsterControl;
		}

		public float GetHPPercent()
		{
			return (float)m_dwNowHP / m_dwMaxHP;
		}

		public uint GetAttack()
		{
			return Data.Attack;
		}

		public Vector3 GetLocalAttackerPoint()
		{
			return LocalPos + ATTACKER_POINT;
		}

		public Vector3 GetWorldAttackerPoint()
		{
			return singleSceneMap.GetCurveSystem().GetWorldPos(GetLocalAttackerPoint());
		}

		/// <summary>
		/// Called by the MonsterControl on death: the death effect plays and the model hides until
		/// the map returns it to the pool.
		/// </summary>
		public void Die()
		{
			PlayEffect(Data.DeathEffect, m_transSelf);
			m_objSelf.SetActive(false);
		}

		protected void PlayEffect(uint effectID, Transform parent)
		{
			if (effectID == 0) return;
			GameObject eff = ObjectPoolManager.instance.InstantiateObject(effectID, parent.position, Vector3.zero, null, false);
			Timer.instance.CreateTimer(false).OneShot(EFFECT_TIME, (f) =>
			{
				ObjectPoolManager.instance.DestroyObject(eff);
			});
		}
	}
}
