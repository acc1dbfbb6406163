/*
 * Holds the monster bullets fired in a run and steps them each frame against the manager's player
 * control, dropping each one whose OnUpdate returns false.
 */
namespace ARunGame
{
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// The monsters' bullets in flight.
	/// </summary>
	public class BulletControl
	{
		private GameManager m_cManager;
		private List<MonsterBullet_Curve> m_lstBullets = new List<MonsterBullet_Curve>();

		public BulletControl(GameManager manager)
		{
			m_cManager = manager;
		}

		public void FireMonsterBullet(MonsterBullet_Curve bullet)
		{
			bullet.Fire();
			m_lstBullets.Add(bullet);
		}

		public void OnUpdate()
		{
			// Walks backwards so RemoveAt never skips the next bullet.
			for (int i = m_lstBullets.Count - 1; i >= 0; --i)
			{
				if (!m_lstBullets[i].OnUpdate(Time.deltaTime, m_cManager.playerControl)) m_lstBullets.RemoveAt(i);
			}
		}

		public void Dispose()
		{
			for (int i = 0; i < m_lstBullets.Count; ++i) m_lstBullets[i].Dispose();
			m_lstBullets.Clear();
		}
	}
}
