/*
 * Fires a monster's curved projectile at a point ahead of the player. The shot starts at the
 * attacker's local fire point and leads the player's position by 1.5 times the player's real speed
 * along z. It flies in a straight line from start to goal at the shooter's height. Each model
 * getter asks the object pool to cache nonzero model ids before returning them. The bullet is
 * handed to the shared BulletControl.
 */
namespace ARunGame
{
	using UnityEngine;
	using U3DTools.Assets;
	
	public class MonsterAttack_Curve : MonsterAttackBase
	{
		private uint m_dwAttackModel;
		private uint m_dwWarningModel;
		private uint m_dwExplodeModel;
		
		public void SetAttackModel(uint model)
		{
			m_dwAttackModel = model;
		}

		public uint GetAttackModel()
		{
			// Ids of 0 skip pooling and are passed to the bullet unchanged.
			if (m_dwAttackModel != 0) ObjectPoolManager.instance.CacheObject(m_dwAttackModel, 5, 1000, 5, 10000);
			return m_dwAttackModel;
		}

		public void SetWarningModel(uint model)
		{
			m_dwWarningModel = model;
		}

		public uint GetWarningModel()
		{
			if (m_dwWarningModel != 0) ObjectPoolManager.instance.CacheObject(m_dwWarningModel, 5, 1000, 5, 10000);
			return m_dwWarningModel;
		}

		public void SetExplodeModel(uint model)
		{
			m_dwExplodeModel = model;
		}

		public uint GetExplodeModel()
		{
			if (m_dwExplodeModel != 0) ObjectPoolManager.instance.CacheObject(m_dwExplodeModel, 5, 1000, 5, 10000);
			return m_dwExplodeModel;
		}

		public override void FireAttack(GridTargetAble target, uint attack)
		{
			Vector3 startPos = target.GetLocalAttackerPoint();
			Vector3 goalPos = GameManager.instance.playerControl.GetAttackTargetPos();
			// Leads the aim along z by the player's real speed times 1.5.
			goalPos = goalPos + new Vector3(0, 0, GameManager.instance.playerControl.GetRealSpeed() * 1f * 1.5f);
			// Sets the goal height to the attacker's y; the height difference is passed to the
			// bullet below.
			goalPos.y = target.y;

			// Horizontal distance divided by a flight time of 1: a goal 12 units away horizontally
			// gives speed 12.
			float speed = Vector3.Distance(startPos, new Vector3(goalPos.x, startPos.y, goalPos.z)) / 1f;
			Vector3 rot = Quaternion.LookRotation(goalPos - startPos).eulerAngles;

			MonsterBullet_Curve bullet = new MonsterBullet_Curve(target.GetTrans(),
			                                                     GetWarningModel(),
			                                                     GetAttackModel(),
			                                                     GetExplodeModel(),
			                                                     target.GetWorldAttackerPoint(),
			                                                     rot,
			                                                     goalPos,
			                                                     speed,
			                                                     goalPos.y - startPos.y,
			                                                     startPos,
			                                                     target.singleSceneMap.GetCurveSystem());
			bullet.SetAttack(attack);
			GameManager.instance.bulletControl.FireMonsterBullet(bullet);
		}
	}

}
