namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// Bullets in a fan of the angle (in degrees) around the aim.
	/// </summary>
	public class MonsterAttack_Angle : MonsterAttack_MultipleBullet
	{
		private uint m_dwAngle;

		public void SetAngle(uint angle)
		{
			m_dwAngle = angle;
		}

		protected override Vector3 GetGoal(Vector3 start, Vector3 aim, int index, int count)
		{
			float angle = count > 1 ? m_dwAngle * ((float)index / (count - 1) - 0.5f) : 0;
			Vector3 flat = aim - start;
			flat.y = 0;
			Vector3 goal = start + Quaternion.Euler(0, angle, 0) * flat;
			goal.y = aim.y;
			return goal;
		}
	}
}
