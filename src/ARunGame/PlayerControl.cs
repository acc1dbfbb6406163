namespace ARunGame
{
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// The runner's rules: it runs at RunSpeed along the current map, steers, jumps and attacks
	/// through the input, picks up gold, is hurt by obstacles and bullets, breaks and kills
	/// targets, enters portals, and keeps the counts the game is scored by.
	/// </summary>
	public class PlayerControl
	{
		private const float RUN_SPEED = 10f;
		private const float HIT_HALF_WIDTH = 1f;
		private const float HIT_HALF_LENGTH = 0.5f;
		private const float OBSTACLE_HEIGHT = 1f;
		private const float PICK_HEIGHT = 2f;
		private const float ATTACK_RANGE = 20f;
		private const float ATTACK_HALF_WIDTH = 1.5f;
		/// <summary>
		/// Gold picked up within this many seconds of the last keeps the combo going.
		/// </summary>
		private const float COMBO_TIME = 1f;
		/// <summary>
		/// At this gold multiplier every small gold on the map turns big until the combo breaks.
		/// </summary>
		private const uint BIG_GOLD_COMBO = 5;
		private const uint SMALL_GOLD = 1;
		private const uint BIG_GOLD = 5;
		private const uint SCORE_PER_GOLD = 10;
		private const uint SCORE_PER_KILL = 100;
		/// <summary>
		/// Clearing bonuses are in 1/10000: this is x1.
		/// </summary>
		private const uint CLEARING_BASE = 10000;

		private GameManager m_cManager;
		private PlayerCharacter m_cCharacter;
		private IPlayerInput m_cInput = new DirectInput();
		private ICharacHPBarHelper m_cHPBar;
		private ICameraEffectHelper m_cCameraEffect;
		private float m_fRunDistance = 0;
		private float m_fNoInjuryStart = 0;
		private float m_fNoInjuryDistance = 0;
		private uint m_dwEnergy;
		private uint m_dwBonusScore = 0;
		private int m_iReviveCount = 0;
		private float m_fComboTimer = COMBO_TIME;
		private uint m_dwGoldMultiply = 0;
		private bool m_bStopped = true;
		private bool m_bInputEnabled = false;
		private bool m_bDead = false;
		private List<GridItem> m_lstComboBigGolds = new List<GridItem>();

		public PlayerControl(GameManager manager, GameObject character, uint characterID)
		{
			m_cManager = manager;
			m_cCharacter = PlayerManager.instance.GetCharacter(characterID);
			m_cHPBar = character.GetComponent<ICharacHPBarHelper>();
			m_cCameraEffect = manager.GetCameraTrans().GetComponent<ICameraEffectHelper>();
			SetEnergy(m_cCharacter.MaxEnergy);
			RunSpeed = RUN_SPEED;
			CharacterControl = new PlayerCharacterControl(character, manager.GetCameraTrans());
		}

		public PlayerCharacterControl CharacterControl { get; private set; }
		public float RunSpeed { get; private set; }
		public uint TotalGainedGold { get; private set; }
		public uint ObsKillCount { get; private set; }
		public uint MonsterKillCount { get; private set; }
		public uint InjureCount { get; private set; }
		public uint HighestGoldMultiply { get; private set; }

		/// <summary>
		/// One point a unit run, and the bonuses for gold and kills.
		/// </summary>
		public uint RunningScore
		{
			get { return GetRunDistance() + m_dwBonusScore; }
		}

		public int GetReviveCount()
		{
			return m_iReviveCount;
		}

		public uint GetClearingAdditionScore()
		{
			return CLEARING_BASE + m_cCharacter.ClearScore;
		}

		public uint GetClearingGold()
		{
			return CLEARING_BASE + m_cCharacter.ClearGold;
		}

		public uint GetRunDistance()
		{
			return (uint)m_fRunDistance;
		}

		/// <summary>
		/// The longest stretch run without being hurt.
		/// </summary>
		public uint GetNoInjuryRunDistance()
		{
			return (uint)Mathf.Max(m_fNoInjuryDistance, m_fRunDistance - m_fNoInjuryStart);
		}

		public Vector3 GetPlayerPos()
		{
			return CharacterControl.Pos;
		}

		/// <summary>
		/// The runner's place on the current map's track.
		/// </summary>
		public Vector3 GetAttackTargetPos()
		{
			return CharacterControl.LocalPos;
		}

		public float GetRealSpeed()
		{
			return m_bStopped || m_bDead ? 0 : RunSpeed;
		}

		public void SetWallFlag(bool stopped, bool inputEnabled)
		{
			m_bStopped = stopped;
			m_bInputEnabled = inputEnabled;
		}

		public void OnBuyLife()
		{
			++m_iReviveCount;
			m_bDead = false;
			SetEnergy(m_cCharacter.MaxEnergy);
			CharacterControl.ChangeState(PlayerCharacterControl.eCharacterControlState.eCharacterControlState_Run);
		}

		public void OnBulletHit(uint attack)
		{
			if (!m_bDead) Injure(attack);
		}

		public void OnUpdate()
		{
			if (m_bDead) return;
			float deltaTime = Time.deltaTime;
			SingleSceneMap map = m_cManager.mapManager.GetCurrentSceneMap();
			uint lastDistance = GetRunDistance();
			float lastZ = m_fRunDistance - map.StartDistance;
			m_fRunDistance += GetRealSpeed() * deltaTime;
			m_fComboTimer += deltaTime;
			if (m_fComboTimer >= COMBO_TIME && m_lstComboBigGolds.Count > 0)
			{
				foreach (GridItem gold in m_lstComboBigGolds)
					if (map.GetBlocks().Contains(gold)) gold.SetToSmallGold();
				m_lstComboBigGolds.Clear();
			}
			float z = m_fRunDistance - map.StartDistance;

			Vector3 pos = CharacterControl.LocalPos;
			pos.z = z;
			CharacterControl.Move(deltaTime,
			                      m_bInputEnabled ? m_cInput.GetXAxis() : 0,
			                      m_bInputEnabled && m_cInput.GetJumpClick(),
			                      map.GetGroundHeight(pos), map.GetCurveSystem(), z);
			if (GetRunDistance() != lastDistance)
			{
				m_cManager.GuideChecker();
				m_cManager.CallStarUIEvent(eStarCondition.eStarCondition_Score);
			}
			if (m_bInputEnabled && m_cInput.GetAttackClick()) Attack(map);
			CheckBlocks(map, lastZ);
			m_cCameraEffect.GetGoldComboScreenEffect().SetActive(m_fComboTimer < COMBO_TIME && m_dwGoldMultiply >= BIG_GOLD_COMBO);
		}

		public void Dispose()
		{
			CharacterControl.ChangeState(PlayerCharacterControl.eCharacterControlState.eCharacterControlState_Idle);
		}

		/// <summary>
		/// Meets what the runner passed this frame in its lane: gold is picked up, an obstacle or
		/// a standing target hurts unless jumped over, a portal leads on. Magnet gold chases the
		/// runner wherever it is and is picked up when its time is over.
		/// </summary>
		private void CheckBlocks(SingleSceneMap map, float lastZ)
		{
			Vector3 pos = CharacterControl.LocalPos;
			List<GridBlockBase> blocks = map.GetBlocks();
			for (int i = blocks.Count - 1; i >= 0 && !m_bDead; --i)
			{
				GridBlockBase block = blocks[i];
				Vector3 blockPos = block.LocalPos;
				GridPortal portal = block as GridPortal;
				if (portal != null)
				{
					if (lastZ < blockPos.z && pos.z >= blockPos.z) EnterPortal(portal.GetPortal());
					continue;
				}
				GridItem item = block as GridItem;
				if (item != null && item.GetMagnetState())
				{
					item.ChasePlayerCharacter(GetPlayerPos());
					if (map.IsMagnetOver(item))
					{
						GainGold(map, item);
						map.RemoveBlock(item);
					}
					continue;
				}
				if (Mathf.Abs(pos.x - blockPos.x) >= HIT_HALF_WIDTH || pos.z < blockPos.z - HIT_HALF_LENGTH
				    || lastZ > blockPos.z + block.Length + HIT_HALF_LENGTH) continue;

				if (item != null && pos.y - blockPos.y < PICK_HEIGHT)
				{
					GainGold(map, item);
					map.RemoveBlock(item);
					continue;
				}
				GridBreakAble target = block as GridBreakAble;
				bool alive = target != null && target.GetMonsterControl().GetCurrentState() != MonsterControl.eMonsterControlState.eMonsterControlState_Death;
				if ((block is GridObstacle || alive) && pos.y < blockPos.y + OBSTACLE_HEIGHT)
				{
					GridObstacle obstacle = block as GridObstacle;
					if (obstacle != null) obstacle.PlaySelfDestruct();
					map.RemoveBlock(block);
					Injure(block.Data.Attack);
				}
			}
		}

		private void EnterPortal(SinglePortal portal)
		{
			SingleSceneMap target = portal.TargetMap;
			m_cManager.PortalEnter(portal.Entrance, target.GetCurveSystem().GetWorldPos(Vector3.zero), target.Branch.SkyboxResourceID);
		}

		private void GainGold(SingleSceneMap map, GridItem item)
		{
			m_dwGoldMultiply = m_fComboTimer < COMBO_TIME ? m_dwGoldMultiply + 1 : 1;
			m_fComboTimer = 0;
			if (m_dwGoldMultiply > HighestGoldMultiply) HighestGoldMultiply = m_dwGoldMultiply;
			uint gold = (item.ItemType == eItemType.BigGold ? BIG_GOLD : SMALL_GOLD) * m_dwGoldMultiply;
			TotalGainedGold += gold;
			m_dwBonusScore += gold * SCORE_PER_GOLD;
			if (m_dwGoldMultiply == BIG_GOLD_COMBO)
			{
				foreach (GridBlockBase block in map.GetBlocks())
				{
					GridItem small = block as GridItem;
					if (small != null && small.SetToBigGold()) m_lstComboBigGolds.Add(small);
				}
			}
			m_cManager.CallStarUIEvent(eStarCondition.eStarCondition_Gold);
			m_cManager.CallStarUIEvent(eStarCondition.eStarCondition_ComboCount);
		}

		/// <summary>
		/// Hits the nearest living target ahead in the runner's lane; a kill counts as a monster's
		/// when it has AI (the boss always), else as an obstacle's.
		/// </summary>
		private void Attack(SingleSceneMap map)
		{
			Vector3 pos = CharacterControl.LocalPos;
			GridTargetAble nearest = null;
			List<GridBlockBase> blocks = map.GetBlocks();
			for (int i = 0; i < blocks.Count; ++i)
			{
				GridTargetAble target = blocks[i] as GridTargetAble;
				if (target == null || target.GetMonsterControl().GetCurrentState() == MonsterControl.eMonsterControlState.eMonsterControlState_Death) continue;
				Vector3 targetPos = target.LocalPos;
				if (Mathf.Abs(targetPos.x - pos.x) >= ATTACK_HALF_WIDTH || targetPos.z < pos.z || targetPos.z > pos.z + ATTACK_RANGE) continue;
				if (nearest == null || targetPos.z < nearest.LocalPos.z) nearest = target;
			}
			if (nearest == null) return;
			bool killed = nearest.UnderAttack(m_cCharacter.Attack);
			map.OnTargetHit(nearest);
			if (!killed) return;

			m_dwBonusScore += SCORE_PER_KILL;
			if (nearest is GridBoss || nearest.Data.GetAIParam != 0)
			{
				++MonsterKillCount;
				m_cManager.CallStarUIEvent(eStarCondition.eStarCondition_MonsterKill);
			}
			else
			{
				++ObsKillCount;
				m_cManager.CallStarUIEvent(eStarCondition.eStarCondition_ObstacleKill);
			}
		}

		/// <summary>
		/// The energy, shown on the runner's bar as its share of the full.
		/// </summary>
		private void SetEnergy(uint energy)
		{
			m_dwEnergy = energy;
			m_cHPBar.SetHPBar((float)energy / m_cCharacter.MaxEnergy);
		}

		/// <summary>
		/// Takes the damage from the energy; out of energy the runner dies.
		/// </summary>
		private void Injure(uint damage)
		{
			++InjureCount;
			m_fNoInjuryDistance = GetNoInjuryRunDistance();
			m_fNoInjuryStart = m_fRunDistance;
			SetEnergy(m_dwEnergy - (damage < m_dwEnergy ? damage : m_dwEnergy));
			m_cCameraEffect.GetGetHitScreenEffect().SetActive(true);
			m_cManager.CallStarUIEvent(eStarCondition.eStarCondition_Injure);
			if (m_dwEnergy > 0) return;
			m_bDead = true;
			CharacterControl.ChangeState(PlayerCharacterControl.eCharacterControlState.eCharacterControlState_Death);
			m_cManager.OnDeath();
		}
	}
}
