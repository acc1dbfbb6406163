namespace ARunGame
{
	/// <summary>
	/// Fires the monster's attack with its row's attack scaled by the coefficient (in 1/10000).
	/// </summary>
	public class MonsterAction_Attack : EffectedMonsterAction
	{
		private uint m_dwAttCoefficient;
		private MonsterAttackBase m_cMonsterAttack;

		public void SetAttCoefficient(uint coefficient)
		{
			m_dwAttCoefficient = coefficient;
		}

		public void SetMonsterAttack(MonsterAttackBase attack)
		{
			m_cMonsterAttack = attack;
		}

		protected override void TakeEffect(GridTargetAble target)
		{
			m_cMonsterAttack.FireAttack(target, (uint)((ulong)target.GetAttack() * m_dwAttCoefficient / 10000));
		}
	}
}
