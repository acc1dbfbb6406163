namespace ARunGame
{
	/// <summary>
	/// The maps of one run: the first is the branch whose ID is the scene's (0 for the endless
	/// run); a portal leads into the next.
	/// </summary>
	public class MapManager
	{
		private uint m_dwSceneID;
		private GameManager m_cManager;
		private SingleSceneMap m_cCurrentMap;

		public MapManager(uint sceneID, GameManager manager)
		{
			m_dwSceneID = sceneID;
			m_cManager = manager;
		}

		public void InitFirstMap(float runSpeed)
		{
			EnterMap(new SingleSceneMap(m_cManager, m_dwSceneID, MainScene.START_POS, 0));
			// A later map's skybox is set by GameManager.PortalEnter.
			m_cManager.ChangeMainCameraSkyBox(m_cCurrentMap.Branch.SkyboxResourceID);
			m_cCurrentMap.OnUpdate(0, runSpeed);
		}

		/// <summary>
		/// Once the runner passes the current map's portal, the exit branch's map takes its place.
		/// </summary>
		public void OnUpdate(uint runDistance, float runSpeed)
		{
			SinglePortal portal = m_cCurrentMap.GetPortal();
			if (portal != null && runDistance >= portal.TargetMap.StartDistance)
			{
				m_cCurrentMap.Dispose();
				EnterMap(portal.TargetMap);
			}
			m_cCurrentMap.OnUpdate(runDistance, runSpeed);
		}

		public void Dispose()
		{
			m_cCurrentMap.Dispose();
		}

		public SingleSceneMap GetCurrentSceneMap()
		{
			return m_cCurrentMap;
		}

		private void EnterMap(SingleSceneMap map)
		{
			m_cCurrentMap = map;
			m_cManager.GetCurveHelper().ChangeCurve(map.Branch.CurveX, map.Branch.CurveY);
		}
	}
}
