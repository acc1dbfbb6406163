namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// An attack a monster fires at the runner through BulletControl.
	/// </summary>
	public abstract class MonsterAttackBase
	{
		public abstract void FireAttack(GridTargetAble target, uint attack);

		/// <summary>
		/// Where the runner will be after time seconds, on the ground of the monster's grid set.
		/// </summary>
		protected static Vector3 GetAim(GridTargetAble target, float time)
		{
			PlayerControl player = GameManager.instance.playerControl;
			Vector3 aim = player.GetAttackTargetPos() + new Vector3(0, 0, player.GetRealSpeed() * time);
			aim.y = target.y;
			return aim;
		}

		/// <summary>
		/// A bullet flying from the monster's attacker point to the goal in time seconds.
		/// </summary>
		protected static void FireBullet(GridTargetAble target, uint warningModel, uint attackModel, uint explodeModel, Vector3 rotation, Vector3 goal, float time, uint attack)
		{
			Vector3 start = target.GetLocalAttackerPoint();
			Vector3 flat = goal - start;
			flat.y = 0;
			MonsterBullet_Curve bullet = new MonsterBullet_Curve(target.GetTrans(), warningModel, attackModel, explodeModel, target.GetWorldAttackerPoint(), rotation,
			                                                     goal, flat.magnitude / time, goal.y - start.y, start, target.singleSceneMap.GetCurveSystem());
			bullet.SetAttack(attack);
			GameManager.instance.bulletControl.FireMonsterBullet(bullet);
		}
	}
}
