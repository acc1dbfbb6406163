namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// Moves the monster along its map by the direction, in units a second.
	/// </summary>
	public class MonsterAction_Move : MonsterAction
	{
		private Vector3 m_v3Direction;

		public void SetDirection(Vector3 direction)
		{
			m_v3Direction = direction;
		}

		public override void OnUpdate(MonsterControl control, float deltaTime)
		{
			GridTargetAble target = control.GetTarget();
			target.SetLocalPos(target.LocalPos + m_v3Direction * deltaTime);
		}
	}
}
