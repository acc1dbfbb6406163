namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// Bullets side by side, the interval (in 1/100 units) apart, centred on the aim.
	/// </summary>
	public class MonsterAttack_Parallel : MonsterAttack_MultipleBullet
	{
		private uint m_dwInterval;

		public void SetInterval(uint interval)
		{
			m_dwInterval = interval;
		}

		protected override Vector3 GetGoal(Vector3 start, Vector3 aim, int index, int count)
		{
			return aim + new Vector3((index - (count - 1) * 0.5f) * m_dwInterval * 0.01f, 0, 0);
		}
	}
}
