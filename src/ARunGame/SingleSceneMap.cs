namespace ARunGame
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using U3DTools.Utility;
	using ARunGame.CurveSystem;

	/// <summary>
	/// The map of one branch, laid along its own track: an empty stretch, then the branch's grid
	/// sets one after another, side buildings on both sides; a branch that does not loop ends
	/// after GridSetCount sets, in a portal to an exit branch or, without exits, in its boss.
	/// </summary>
	public class SingleSceneMap
	{
		private const float START_LENGTH = 20f;
		/// <summary>
		/// Seconds of running that are built ahead of the runner.
		/// </summary>
		private const float BUILD_TIME = 5f;
		private const float KEEP_BEHIND = 10f;
		private const float SIDE_X = 8f;
		/// <summary>
		/// The boss fight starts this far from the boss, which then keeps this far ahead.
		/// </summary>
		private const float BOSS_DISTANCE = 15f;
		private const float BOSS_WIN_DELAY = 1f;
		private const float PLANE_HALF_WIDTH = 1.5f;
		private const float PLANE_STEP = 0.5f;
		/// <summary>
		/// Seconds a triggered gold item takes to reach the runner.
		/// </summary>
		private const float MAGNET_TIME = 0.5f;
		private const int PORTAL_IMAGE_SIZE = 256;
		private const int PORTAL_IMAGE_DEPTH = 16;
		/// <summary>
		/// An exit branch's track lies this far aside.
		/// </summary>
		private static readonly Vector3 NEXT_MAP_OFFSET = new Vector3(1000, 0, 0);

		private GameManager m_cManager;
		private uint m_dwBranchID;
		private SingleBranchData m_cBranch;
		private Vector3 m_v3Origin;
		private TrackLine m_cLine;
		private float m_fStartDistance;
		private float m_fBuiltLength = START_LENGTH;
		private float m_fLeftLength = 0;
		private float m_fRightLength = 0;
		private int m_iSetCount = 0;
		private bool m_bEnded = false;
		private List<GridBlockBase> m_lstBlocks = new List<GridBlockBase>();
		private List<float> m_lstSetStarts = new List<float>();
		private List<float> m_lstSetHeights = new List<float>();
		private List<uint> m_lstLeftBuildings = new List<uint>();
		private List<uint> m_lstRightBuildings = new List<uint>();
		private SinglePortal m_cPortal;
		private GridBoss m_cBoss;
		private bool m_bBossState = false;
		private GameObject m_objPortalCamera;
		/// <summary>
		/// The HP slices of each trigger breakable already fired.
		/// </summary>
		private Dictionary<GridBreakAble, byte> m_dicTriggeredSlices = new Dictionary<GridBreakAble, byte>();
		private Dictionary<GridItem, float> m_dicMagnetEnds = new Dictionary<GridItem, float>();

		public SingleSceneMap(GameManager manager, uint branchID, Vector3 origin, float startDistance)
		{
			m_cManager = manager;
			m_dwBranchID = branchID;
			m_cBranch = StaticDataManager.instance.branchsData.GetValue(branchID);
			m_v3Origin = origin;
			m_cLine = new TrackLine(origin);
			m_fStartDistance = startDistance;

			MidBuildingData buildings = StaticDataManager.instance.midBuildingData;
			foreach (uint id in buildings.GetLeftBuildings())
				if (buildings.GetValue(id).Style == m_cBranch.MidBuildingStyle) m_lstLeftBuildings.Add(id);
			foreach (uint id in buildings.GetRightBuildings())
				if (buildings.GetValue(id).Style == m_cBranch.MidBuildingStyle) m_lstRightBuildings.Add(id);
		}

		public SingleBranchData Branch
		{
			get { return m_cBranch; }
		}

		/// <summary>
		/// The run distance at which the runner enters this map.
		/// </summary>
		public float StartDistance
		{
			get { return m_fStartDistance; }
		}

		public bool GetBossState()
		{
			return m_bBossState;
		}

		/// <summary>
		/// Once its boss is dead the stage is won.
		/// </summary>
		public bool IsBossDead()
		{
			return m_cBoss != null && m_cBoss.GetMonsterControl().GetCurrentState() == MonsterControl.eMonsterControlState.eMonsterControlState_Death;
		}

		public TrackLine GetCurveSystem()
		{
			return m_cLine;
		}

		public SinglePortal GetPortal()
		{
			return m_cPortal;
		}

		public List<GridBlockBase> GetBlocks()
		{
			return m_lstBlocks;
		}

		/// <summary>
		/// The ground under a point of the map: its grid set's height, or the top of a plane the
		/// point is on (its collider's top, else its row's height).
		/// </summary>
		public float GetGroundHeight(Vector3 localPos)
		{
			float ground = 0;
			for (int i = 0; i < m_lstSetStarts.Count && m_lstSetStarts[i] <= localPos.z; ++i) ground = m_lstSetHeights[i];
			for (int i = 0; i < m_lstBlocks.Count; ++i)
			{
				GridPlane plane = m_lstBlocks[i] as GridPlane;
				if (plane == null) continue;
				Vector3 pos = plane.LocalPos;
				if (plane.GetCollider() != null) pos.y = plane.GetCollider().bounds.max.y - m_v3Origin.y;
				if (Mathf.Abs(localPos.x - pos.x) < PLANE_HALF_WIDTH && localPos.z >= pos.z && localPos.z <= pos.z + plane.Length
				    && localPos.y >= pos.y - PLANE_STEP && pos.y > ground) ground = pos.y;
			}
			return ground;
		}

		public uint GetResourceIDByType(int type)
		{
			return StaticDataManager.instance.gridStylesData.GetResourceIDByType(type, m_cBranch.StyleID);
		}

		/// <summary>
		/// After a hit: each HP slice a Trigger breakable newly lost sets the Triggered blocks of
		/// its group; an obstacle destroys itself, gold is pulled to the runner.
		/// </summary>
		public void OnTargetHit(GridTargetAble target)
		{
			GridBreakAble breakAble = target as GridBreakAble;
			if (breakAble == null || breakAble.Data.TriggerObjectType != eTriggerObjectType.eTriggerObjectType_Trigger) return;
			byte handled;
			m_dicTriggeredSlices.TryGetValue(breakAble, out handled);
			byte need = breakAble.GetNeedTriggerCount();
			m_dicTriggeredSlices[breakAble] = need;
			for (; handled < need; ++handled) SetTriggered(breakAble.GetGroup());
		}

		/// <summary>
		/// Whether a gold item set to magnet has reached the runner.
		/// </summary>
		public bool IsMagnetOver(GridItem item)
		{
			return Time.time >= m_dicMagnetEnds[item];
		}

		public void OnUpdate(float runDistance, float runSpeed)
		{
			float z = runDistance - m_fStartDistance;
			while (!m_bEnded && m_fBuiltLength < z + runSpeed * BUILD_TIME) AddSet();

			for (int i = m_lstBlocks.Count - 1; i >= 0; --i)
			{
				GridBlockBase block = m_lstBlocks[i];
				if (block != m_cBoss && block.LocalPos.z + block.Length < z - KEEP_BEHIND) RemoveBlock(block);
			}

			// Index loop: a summon adds blocks while monsters act.
			for (int i = 0; i < m_lstBlocks.Count; ++i)
			{
				GridTargetAble target = m_lstBlocks[i] as GridTargetAble;
				if (target != null) target.GetMonsterControl().OnUpdate(Time.deltaTime);
			}

			if (m_cBoss == null) return;
			if (!m_bBossState && z >= m_cBoss.LocalPos.z - BOSS_DISTANCE)
			{
				m_bBossState = true;
				LuaManagerHelper.instance.CallLuaFunc("ShowBossHpBar", true);
			}
			if (!m_bBossState) return;
			if (IsBossDead())
			{
				if (m_cBoss.GetMonsterControl().GetStateTimer() >= BOSS_WIN_DELAY) m_cManager.OnNormalWin();
				return;
			}
			Vector3 bossPos = m_cBoss.LocalPos;
			bossPos.z = m_cManager.playerControl.GetAttackTargetPos().z + BOSS_DISTANCE;
			m_cBoss.SetLocalPos(bossPos);
		}

		/// <summary>
		/// Lays the objects of a grid set from z on: each row with that SetID appears with its
		/// Probability out of 10000. Portal and boss rows only end a branch.
		/// </summary>
		public void LaySet(uint setID, float z)
		{
			float height = StaticDataManager.instance.mapGridsData.GetValue(setID).Height;
			GridObjectSetsData sets = StaticDataManager.instance.gridObjectSetsData;
			foreach (uint id in sets.GetIDs())
			{
				SingleGridObjectSet row = sets.GetValue(id);
				if (row.SetID != setID || row.GridObjectType == eGridObjectType.eGridObjectType_Portal || row.GridObjectType == eGridObjectType.eGridObjectType_Boss) continue;
				if (UnityEngine.Random.Range(0, 10000) < row.Probability) CreateBlock(row, z, height);
			}
		}

		public void RemoveBlock(GridBlockBase block)
		{
			block.Destroy();
			m_lstBlocks.Remove(block);
		}

		public void Dispose()
		{
			for (int i = 0; i < m_lstBlocks.Count; ++i) m_lstBlocks[i].Destroy();
			m_lstBlocks.Clear();
			if (m_objPortalCamera != null) GameObject.Destroy(m_objPortalCamera);
		}

		private void AddSet()
		{
			if (!m_cBranch.IsLoop && m_iSetCount >= m_cBranch.GridSetCount)
			{
				AddEnding();
				return;
			}

			uint setID = m_cBranch.GridSets[PickIndex(m_cBranch.GridSetCount, i => m_cBranch.GridSets[i].Probability)].SetID;
			SingleMapGridData grid = StaticDataManager.instance.mapGridsData.GetValue(setID);
			m_lstSetStarts.Add(m_fBuiltLength);
			m_lstSetHeights.Add(grid.Height);
			LaySet(setID, m_fBuiltLength);
			m_fBuiltLength += grid.Length;
			++m_iSetCount;

			m_fLeftLength = AddBuildings(m_lstLeftBuildings, -SIDE_X, m_fLeftLength);
			m_fRightLength = AddBuildings(m_lstRightBuildings, SIDE_X, m_fRightLength);
		}

		private void SetTriggered(uint group)
		{
			for (int i = m_lstBlocks.Count - 1; i >= 0; --i)
			{
				GridBlockBase block = m_lstBlocks[i];
				if (block.Data == null || block.Data.TriggerObjectType != eTriggerObjectType.eTriggerObjectType_Triggered || block.Data.Group != group) continue;
				GridObstacle obstacle = block as GridObstacle;
				if (obstacle != null)
				{
					obstacle.PlaySelfDestruct();
					RemoveBlock(obstacle);
				}
				GridItem item = block as GridItem;
				if (item == null) continue;
				item.SetMagnetState(true);
				item.SetNeedTime(MAGNET_TIME);
				m_dicMagnetEnds[item] = Time.time + MAGNET_TIME;
			}
		}

		private float AddBuildings(List<uint> ids, float x, float length)
		{
			if (ids.Count == 0) return length;
			while (length < m_fBuiltLength)
			{
				SingleMidBuildingData data = StaticDataManager.instance.midBuildingData.GetValue(ids[UnityEngine.Random.Range(0, ids.Count)]);
				GridBottom building = new GridBottom(this);
				building.Build(data.ResourceID, null, new Vector3(x, 0, length), data.Length);
				m_lstBlocks.Add(building);
				length += data.Length;
			}
			return length;
		}

		/// <summary>
		/// The end of a branch that does not loop: the portal or boss row of its grid sets, laid
		/// after the last set.
		/// </summary>
		private void AddEnding()
		{
			m_bEnded = true;
			bool portal = m_cBranch.ExitCount > 0;
			SingleGridObjectSet row = FindEndingRow(portal ? eGridObjectType.eGridObjectType_Portal : eGridObjectType.eGridObjectType_Boss);
			float height = m_lstSetHeights.Count > 0 ? m_lstSetHeights[m_lstSetHeights.Count - 1] : 0;
			GridBlockBase block = CreateBlock(row, m_fBuiltLength, height);
			if (!portal)
			{
				m_cBoss = (GridBoss)block;
				return;
			}

			uint exitID = m_cBranch.Exits[PickIndex(m_cBranch.ExitCount, i => m_cBranch.Exits[i].Probability)].ExitID;
			GridPortal gridPortal = (GridPortal)block;
			float portalZ = gridPortal.LocalPos.z;
			gridPortal.SetBranchID(m_dwBranchID);
			gridPortal.SetTargetMapID(exitID);
			m_cPortal = new SinglePortal(m_cLine.GetWorldPos(new Vector3(0, 0, portalZ)),
			                             new SingleSceneMap(m_cManager, exitID, m_v3Origin + NEXT_MAP_OFFSET, m_fStartDistance + portalZ));
			gridPortal.SetPortal(m_cPortal);

			// The portal shows the exit map from its start.
			RenderTexture image = new RenderTexture(PORTAL_IMAGE_SIZE, PORTAL_IMAGE_SIZE, PORTAL_IMAGE_DEPTH);
			m_objPortalCamera = new GameObject("PortalCamera");
			m_objPortalCamera.transform.position = m_cPortal.TargetMap.GetCurveSystem().GetWorldPos(Vector3.zero);
			m_objPortalCamera.AddComponent<Camera>().targetTexture = image;
			gridPortal.SetPortalImage(image);
		}

		private SingleGridObjectSet FindEndingRow(eGridObjectType type)
		{
			GridObjectSetsData sets = StaticDataManager.instance.gridObjectSetsData;
			foreach (uint id in sets.GetIDs())
			{
				SingleGridObjectSet row = sets.GetValue(id);
				if (row.GridObjectType != type) continue;
				for (int i = 0; i < m_cBranch.GridSetCount; ++i)
					if (m_cBranch.GridSets[i].SetID == row.SetID) return row;
			}
			throw new Exception(string.Format("Branch {0} has no {1} row", m_dwBranchID, type));
		}

		private GridBlockBase CreateBlock(SingleGridObjectSet row, float z, float height)
		{
			GridBlockBase block = null;
			switch (row.GridObjectType)
			{
			case eGridObjectType.eGridObjectType_Bottom: block = new GridBottom(this); break;
			case eGridObjectType.eGridObjectType_Item: block = new GridItem(this); break;
			case eGridObjectType.eGridObjectType_Obstacle: block = new GridObstacle(this); break;
			case eGridObjectType.eGridObjectType_BreakAble: block = new GridBreakAble(this); break;
			case eGridObjectType.eGridObjectType_Plane: block = new GridPlane(this); break;
			case eGridObjectType.eGridObjectType_Portal: block = new GridPortal(this); break;
			case eGridObjectType.eGridObjectType_Boss: block = new GridBoss(this); break;
			}
			block.y = height;
			block.Build(GetResourceIDByType(row.Type), row, new Vector3(row.X, height + row.Y, z + row.Z), row.Length);

			GridItem item = block as GridItem;
			if (item != null) item.SetItemType(row.Type);
			GridBreakAble breakAble = block as GridBreakAble;
			if (breakAble != null)
			{
				breakAble.SetGroup(row.Group);
				breakAble.SetTriggerCount(row.TriggerCount);
			}
			m_lstBlocks.Add(block);
			return block;
		}

		/// <summary>
		/// Picks one of the first count entries, each as likely as its probability is of their
		/// sum.
		/// </summary>
		private static int PickIndex(int count, Func<int, ushort> probability)
		{
			int total = 0;
			for (int i = 0; i < count; ++i) total += probability(i);
			int value = UnityEngine.Random.Range(0, total);
			for (int i = 0; i < count - 1; ++i)
			{
				value -= probability(i);
				if (value < 0) return i;
			}
			return count - 1;
		}
	}
}
