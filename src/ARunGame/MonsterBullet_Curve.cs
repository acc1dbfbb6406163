/*
 * Built by MonsterAttackBase.FireBullet and passed to the bullet control. Fire spawns the warning
 * and bullet models. Each OnUpdate then adds to one timer that runs through the flight and then
 * the explosion, and returns false once the linger ends and everything is released. Dispose
 * returns every pooled object at any point.
 */
namespace ARunGame
{
	using UnityEngine;
	using ARunGame.CurveSystem;

	/// <summary>
	/// A monster's shot: a warning model marks the goal while the bullet flies there from the
	/// attacker point (level, falling by height, over horizontal distance / speed seconds); then
	/// the explosion stays there a while and hurts the runner once if it is there.
	/// Positions are on the map's track.
	/// </summary>
	public class MonsterBullet_Curve
	{
		private const float EXPLODE_TIME = 1f;
		private const float HIT_RANGE = 1f;
		private const float HIT_HEIGHT = 1.5f;

		private uint m_dwWarningModel;
		private uint m_dwAttackModel;
		private uint m_dwExplodeModel;
		private Vector3 m_v3WorldAttackerPoint;
		private Vector3 m_v3Rotation;
		private Vector3 m_v3GoalPos;
		private Vector3 m_v3StartPos;
		private float m_fHeight;
		private float m_fFlyTime;
		private TrackLine m_cLine;
		private uint m_dwAttack;
		private float m_fTimer = 0;
		/// <summary>
		/// Guards the one-time swap from warning and bullet to explosion; m_bHit likewise lets the
		/// runner be hurt only once.
		/// </summary>
		private bool m_bExploded = false;
		private bool m_bHit = false;
		private GameObject m_objWarning;
		private GameObject m_objBullet;
		private GameObject m_objExplode;

		public MonsterBullet_Curve(Transform owner, uint warningModel, uint attackModel, uint explodeModel, Vector3 worldAttackerPoint, Vector3 rotation,
		                           Vector3 goalPos, float speed, float height, Vector3 startPos, TrackLine curveSystem)
		{
			m_dwWarningModel = warningModel;
			m_dwAttackModel = attackModel;
			m_dwExplodeModel = explodeModel;
			m_v3WorldAttackerPoint = worldAttackerPoint;
			m_v3Rotation = rotation;
			m_v3GoalPos = goalPos;
			m_v3StartPos = startPos;
			m_fHeight = height;
			m_cLine = curveSystem;
			// Recovers FireBullet's time: 6 flat units over 0.5 s makes speed 12, which gives back
			// 0.5 s. A zero or NaN speed gives 0, so the bullet explodes on its first update.
			Vector3 flat = goalPos - startPos;
			flat.y = 0;
			m_fFlyTime = speed > 0 ? flat.magnitude / speed : 0;
		}

		public void SetAttack(uint attack)
		{
			m_dwAttack = attack;
		}

		public void Fire()
		{
			m_objWarning = Spawn(m_dwWarningModel, m_cLine.GetWorldPos(m_v3GoalPos), Vector3.zero);
			m_objBullet = Spawn(m_dwAttackModel, m_v3WorldAttackerPoint, m_v3Rotation);
			// The attack model needs an ITrailStoper component, or this call fails.
			if (m_objBullet != null) m_objBullet.GetComponent<ITrailStoper>().StartTrail();
		}

		/// <summary>
		/// False once the bullet is over.
		/// </summary>
		public bool OnUpdate(float deltaTime, PlayerControl player)
		{
			m_fTimer += deltaTime;
			if (m_fTimer < m_fFlyTime)
			{
				float p = m_fTimer / m_fFlyTime;
				Vector3 pos = Vector3.Lerp(m_v3StartPos, m_v3GoalPos, p);
				// Height is goal.y minus start.y, so from start y 1.5 to goal y 0 it is -1.5. At p
				// 0.5 the bullet is at 1.125 and at p 1 it is at 0, dropping slowly at first and
				// faster near the goal.
				pos.y = m_v3StartPos.y + m_fHeight * p * p;
				if (m_objBullet != null) m_objBullet.transform.position = m_cLine.GetWorldPos(pos);
				return true;
			}
			if (!m_bExploded)
			{
				m_bExploded = true;
				Release(m_objWarning);
				m_objWarning = null;
				ReleaseBullet();
				m_objExplode = Spawn(m_dwExplodeModel, m_cLine.GetWorldPos(m_v3GoalPos), Vector3.zero);
			}
			Vector3 runner = player.GetAttackTargetPos();
			// Checked on every frame of the explosion window: the runner must be within 1 of the
			// goal on x and z and less than 1.5 above it, with no lower bound.
			if (!m_bHit && Mathf.Abs(runner.x - m_v3GoalPos.x) < HIT_RANGE && Mathf.Abs(runner.z - m_v3GoalPos.z) < HIT_RANGE && runner.y - m_v3GoalPos.y < HIT_HEIGHT)
			{
				m_bHit = true;
				player.OnBulletHit(m_dwAttack);
			}
			if (m_fTimer < m_fFlyTime + EXPLODE_TIME) return true;
			Dispose();
			return false;
		}

		public void Dispose()
		{
			Release(m_objWarning);
			Release(m_objExplode);
			m_objWarning = null;
			m_objExplode = null;
			ReleaseBullet();
		}

		private void ReleaseBullet()
		{
			if (m_objBullet != null) m_objBullet.GetComponent<ITrailStoper>().StopTrail();
			Release(m_objBullet);
			m_objBullet = null;
		}

		private static GameObject Spawn(uint model, Vector3 pos, Vector3 euler)
		{
			return model == 0 ? null : ObjectPoolManager.instance.InstantiateObject(model, pos, euler, null, false);
		}

		private static void Release(GameObject obj)
		{
			if (obj != null) ObjectPoolManager.instance.DestroyObject(obj);
		}
	}
}
