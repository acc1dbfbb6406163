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

		public override void FireAttack(GridTargetAble p, uint attack)
		{
			PlayerControl player = GameManager.instance.playerControl;
			float time = m_dwWarningTimer * 0.001f;
			Vector3 start = p.GetLocalAttackerPoint();
			Vector3 goal = player.GetAttackTargetPos() + new Vector3(0, 0, player.GetRealSpeed() * time);
			goal.y = p.y;
			Vector3 flat = goal - start;
			flat.y = 0;
			MonsterBullet_Curve bullet = new MonsterBullet_Curve(p.GetTrans(), m_dwWarningModel, 0, m_dwExplodeModel, p.GetWorldAttackerPoint(), Vector3.zero,
			                                                     goal, flat.magnitude / time, goal.y - start.y, start, p.singleSceneMap.GetCurveSystem());
			bullet.SetAttack(attack);
			GameManager.instance.bulletControl.FireMonsterBullet(bullet);
		}
	}
}
