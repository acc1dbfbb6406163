namespace ARunGame
{
	/// <summary>
	/// Lays the objects of a grid set where the monster stands.
	/// </summary>
	public class MonsterAction_Summon : EffectedMonsterAction
	{
		private uint m_dwSummonSetID;

		public void SetSummonSetID(uint setID)
		{
			m_dwSummonSetID = setID;
		}

		protected override void TakeEffect(GridTargetAble target)
		{
			target.singleSceneMap.LaySet(m_dwSummonSetID, target.LocalPos.z);
		}
	}
}
