/*
 * Runs one play session of the runner. Init picks infinity or normal mode, finds the scene camera
 * and curve helper, and builds the map, player and bullet controllers. OnUpdate then drives those
 * controllers each frame once StartRun lifts the menu pause. A death is flagged by OnDeath and
 * resolved by DeathDispose later in the same update. Wins and game overs score the run, report
 * analytics, store results in UI cached data under ids looked up through Lua, then Dispose the
 * controllers before showing a result dialog. Star ratings compare one tracked stat against three
 * thresholds from scene data, and guides loaded from Lua fire as deferred actions at the end of an
 * update.
 */
namespace ARunGame
{
	using System;
	using UnityEngine;
	using System.Collections.Generic;
	using U3DTools.Utility;
	using U3DTools.Assets;
	using U3DTools.UISystem;
	using U3DTools.SoundSystem;
	using U3DTools.TimerSystem;

	/// <summary>
	/// Pairs a guide id with the run distance at which GuideChecker schedules it; instances come
	/// from the Lua CheckSceneHasGuide result.
	/// </summary>
	public class SceneGuide
	{
		public int id;
		/// <summary>
		/// Compared with == against GetRunDistance, so the run distance must equal this value
		/// exactly when GuideChecker runs.
		/// </summary>
		public uint distance;
		
		public SceneGuide(int guideID, uint guideDistance)
		{
			id = guideID;
			distance = guideDistance;
		}
	}

	/// <summary>
	/// Holds the drop elements produced by the Lua SceneDrop call; the whole object is handed to
	/// PlayerManager and to the UI cache.
	/// </summary>
	public class GameDrop
	{
		private List<ShowAbleElement> m_lstDrops;
		
		public GameDrop()
		{
			m_lstDrops = new List<ShowAbleElement>();
		}
		
		public void SetDrop(ShowAbleElement element)
		{
			m_lstDrops.Add(element);
		}
		
		public int GetDropCount()
		{
			return m_lstDrops.Count;
		}
		
		public ShowAbleElement GetDrop(int index)
		{
			return m_lstDrops[index];
		}
	}
	
	public class GameManager 
	{
		/// <summary>
		/// Created on first access; the constructor then subscribes OnUpdate to the per-frame
		/// update, so the first caller also starts the frame loop.
		/// </summary>
		private static GameManager m_instance = null;
		public static GameManager instance
		{
			get 
			{
				if (m_instance == null) m_instance = new GameManager();
				return m_instance;
			}
		}

		private Transform m_transCamera = null;
		private Camera m_cCamera = null;
		private eGameSceneType m_eGameSceneType;
		private GameObject m_objCharacter = null;
		private uint m_dwSceneID;
		private ICurveHelper m_cCurveHelper;
		/// <summary>
		/// Menu pause stops all of OnUpdate, including run time; death pause stops only gameplay,
		/// so m_fRunTime still grows while the death dialog is open. Both start true, so nothing
		/// runs before Init and StartRun.
		/// </summary>
		private bool m_bMenuPause = true;
		private bool m_bDeathPause = true;
		/// <summary>
		/// Set by OnDeath and consumed by DeathDispose at the end of an update, so a death is
		/// handled after that frame's map, player and bullet updates.
		/// </summary>
		private bool m_bNeedDispose = false;
		private float m_fRunTime;
		/// <summary>
		/// Star thresholds copied from scene data. Star i+1 needs the value to be &gt;=
		/// m_arrParams[i], or &lt;= it for the Injure condition, where fewer injuries are better.
		/// </summary>
		private uint[] m_arrParams = new uint[3];
		private eStarCondition m_eStarCondition;
		private Action m_deleGuideAction = null;
		
	    public MapManager mapManager {get; private set;}
	    public BulletControl bulletControl {get; private set;}
		public PlayerControl playerControl {get; private set;}
		
		private List<SceneGuide> m_lstSceneGuides = new List<SceneGuide>();

		public GameManager ()
		{
			// GameManager subscribes before InputManager.Init adds its own handler, so
			// GameManager.OnUpdate runs first each frame and sees click flags before InputManager
			// clears them.
			SupportBehaviour.instance.m_deleOnUpdate += OnUpdate;
			InputManager.instance.Init();
		}

		public ICurveHelper GetCurveHelper()
		{
			return m_cCurveHelper;
		}

		public Transform GetCameraTrans()
		{
			return m_transCamera;
		}
		
		public Vector3 GetCameraPos()
		{
			return m_transCamera.position;
		}

		public Camera GetCamera()
		{
			return m_cCamera;
		}
		
		public float GetCameraAspect()
		{
			return m_cCamera.aspect;
		}
		
		public uint GetSceneID()
		{
			return m_dwSceneID;
		}
		
		public void OnDeath()
		{
			m_bNeedDispose = true;
		}
		
		public void DeathDispose()
		{
			// A won stage is not lost: after its boss's death the runner's death waits for the win,
			// which may have disposed the run already this frame.
			if (m_bNeedDispose && mapManager != null && !mapManager.GetCurrentSceneMap().IsBossDead())
			{
				// Zeroes the steering target so the axis eases back to centre while the game
				// waits.
				InputManager.instance.SetXAxis(0);
				m_bNeedDispose = false;
				// Gameplay stays frozen until BuyLife clears this flag.
				m_bDeathPause = true;
				// A normal stage whose boss state is set ends as a loss; every other case opens
				// the dialog and keeps the death pause.
				if (m_eGameSceneType == eGameSceneType.eGameSceneType_Normal && mapManager.GetCurrentSceneMap().GetBossState()) OnGameOver();
				else UIManager.instance.ShowDialog(ArungameDialogName.NetworkDialog);
			}
		}
		
		public eGameSceneType GetSceneType()
		{
			return m_eGameSceneType;
		}

		/// <summary>
		/// Fires only in normal scenes and only for the stat that this scene's stars track; the UI
		/// event id is fetched from Lua.
		/// </summary>
		public void CallStarUIEvent(eStarCondition condition)
		{
			if (m_eGameSceneType == eGameSceneType.eGameSceneType_Infinity) return;
			if (condition != m_eStarCondition) return;
			UIEventHandle.instance.CallEvent(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetEventHandleID", "OnStarProgressChange")));
		}

		/// <summary>
		/// Returns the fraction toward the next star. With thresholds {100,200,300} and 150 gold,
		/// the count is 1 and progress is (150-100)/(200-100)=0.5. With Injure thresholds {5,3,1}
		/// and 4 injuries, the count is 1 and progress is (5-4)/(5-3)=0.5. With no Injure star yet,
		/// progress is 0.
		/// </summary>
		public float GetStarProgress()
		{
			int count = GetStarCount();
			if (count == 3) return 1;
			else if (count == 0) 
			{
				if (m_eStarCondition != eStarCondition.eStarCondition_Injure) return (float)GetStarValue() / (float)m_arrParams[count];
				else return 0;
			}
			else
			{
				if (m_eStarCondition != eStarCondition.eStarCondition_Injure) return ((float)GetStarValue() - (float)m_arrParams[count - 1]) / ((float)m_arrParams[count] - (float)m_arrParams[count - 1]);
				else return ((float)m_arrParams[count - 1] - (float)GetStarValue()) / ((float)m_arrParams[count - 1] - (float)m_arrParams[count]);
			}
		}
		
		/// <summary>
		/// Maps the scene's star condition to the live stat; an unlisted condition yields 0, which
		/// earns no stars except under Injure.
		/// </summary>
		private uint GetStarValue()
		{
			switch (m_eStarCondition)
			{
			case eStarCondition.eStarCondition_Gold:
				return playerControl.TotalGainedGold;
			case eStarCondition.eStarCondition_Score:
				return CaculateScore();
			case eStarCondition.eStarCondition_ObstacleKill:
				return playerControl.ObsKillCount;
			case eStarCondition.eStarCondition_MonsterKill:
				return playerControl.MonsterKillCount;
			case eStarCondition.eStarCondition_Injure:
				return playerControl.InjureCount;
			case eStarCondition.eStarCondition_ComboCount:
				return playerControl.HighestGoldMultiply;
			}
			
			return 0;
		}
		
		/// <summary>
		/// Counts thresholds met in order and stops at the first one missed. With 250 gold and
		/// thresholds {100,200,300}, indices 0 and 1 pass and index 2 fails, giving 2.
		/// </summary>
		public int GetStarCount()
		{
			uint value = GetStarValue();
			for (int i = 0; i < m_arrParams.Length; ++i)
			{
				if (m_eStarCondition != eStarCondition.eStarCondition_Injure && value >= m_arrParams[i]) {}
				else if (m_eStarCondition == eStarCondition.eStarCondition_Injure && value <= m_arrParams[i]) {}
				else return i;
			}
			
			return m_arrParams.Length;
		}
		
		/// <summary>
		/// Everything that reads playerControl runs before Dispose at the end, because Dispose
		/// nulls the controllers.
		/// </summary>
		public void OnNormalWin()
		{
			TalkingDataHelper.instance.talkingDataMission.OnCompleted(string.Format("Scene_{0}", m_dwSceneID));
			Dictionary<string, object> props = new Dictionary<string, object>();
			props.Add("ReviveCount", playerControl.GetReviveCount().ToString());
			TalkingDataHelper.instance.talkingData.OnEvent(string.Format("SceneReviveCount_{0}", m_dwSceneID), props);
			m_bMenuPause = true;
			uint totalScore = CaculateScore();
			uint gainedGold = CaculateGold(totalScore);
			
			SingleSceneData data = StaticDataManager.instance.sceneData.GetValue(m_dwSceneID);
			// Star count maps onto eSceneType starting at eSceneType_Pass, so three stars equals
			// eSceneType_ThreeStars; subtracting eSceneType_Pass below reverses this.
			eSceneType passState = (eSceneType)((int)eSceneType.eSceneType_Pass + GetStarCount());
			
			Dictionary<string, object> starProps = new Dictionary<string, object>();
			starProps.Add("StarCount", ((int)passState - (int)eSceneType.eSceneType_Pass).ToString());
			TalkingDataHelper.instance.talkingData.OnEvent(string.Format("ScenePassStarCount_{0}", m_dwSceneID), starProps);

			// A first three-star clear needs three stars now and a stored state that was not
			// already ThreeStars, read before PassScene is called.
			bool isFirst = passState == eSceneType.eSceneType_ThreeStars;
			if (isFirst) isFirst = PlayerManager.instance.GetSceneState(m_dwSceneID) != eSceneType.eSceneType_ThreeStars;

			PlayerManager.instance.PassScene(m_dwSceneID, passState);

			// The Lua call receives the star count (0 to 3), the first-clear flag and the gold,
			// and its result is cast to GameDrop.
			GameDrop drop = (GameDrop)LuaManagerHelper.instance.CallLuaFunc("SceneDrop",
			                                                                         m_dwSceneID,
			                                                                         (int)passState - (int)eSceneType.eSceneType_Pass,
			                                                                         isFirst,
			                                                                         gainedGold);

			ProcessDrop(drop);

			uint starCountCache = Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetCacheDataID", "SceneStarCount"));
			int passCount = (int)passState - (int)eSceneType.eSceneType_Pass;
			UICachedData.instance.SetValue(starCountCache, passCount);
			
			Dispose();
			UIManager.instance.ShowDialog(ArungameDialogName.SingleSceneFinish);
		}
		
		public void OnNormalLose()
		{
			TalkingDataHelper.instance.talkingDataMission.OnFailed(string.Format("Scene_{0}", m_dwSceneID), "Death");
			Dispose();
			UIManager.instance.ShowDialog(ArungameDialogName.SingleSceneFail);			
		}

		/// <summary>
		/// Applies the drop to the player and caches the same object for the finish dialog.
		/// </summary>
		private void ProcessDrop(GameDrop drop)
		{
			uint cachePlayerDrop = Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetCacheDataID", "GameDrop"));
			PlayerManager.instance.ProcessSceneDrop(drop);
			UICachedData.instance.SetValue(cachePlayerDrop, drop);
		}

		public void OnGameOver()
		{
			m_bMenuPause = true;
			if (m_eGameSceneType == eGameSceneType.eGameSceneType_Infinity) OnInfinityOver();
			else if (m_eGameSceneType == eGameSceneType.eGameSceneType_Normal) OnNormalLose();
		}

		/// <summary>
		/// Scales the running score by a bonus in ten-thousandths, truncating the result: a bonus
		/// of 15000 gives 1.5, so a running score of 1000 becomes 1500.
		/// </summary>
		private uint CaculateScore ()
		{
			float coe = playerControl.GetClearingAdditionScore() * 0.0001f;
			return (uint)(playerControl.RunningScore * coe);
		}

		/// <summary>
		/// Lua picks base gold by mode; it is then scaled by GetClearingGold in ten-thousandths and
		/// truncated, so 12000 turns 100 gold into 120.
		/// </summary>
		public uint CaculateGold (uint score)
		{
			uint gold = 0;
			if (m_eGameSceneType == eGameSceneType.eGameSceneType_Normal) gold = Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("NormalSceneCaculateGold", score));
			else gold = Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("InfinityRunCaculateGold", score));
			
			float coe = playerControl.GetClearingGold () * 0.0001f;
			
			return (uint)(gold * coe);
		}

		/// <summary>
		/// The infinity mode always completes the mission. Distance, score, gold and daily tasks
		/// are recorded before Dispose nulls playerControl.
		/// </summary>
		private void OnInfinityOver()
		{	
			TalkingDataHelper.instance.talkingDataMission.OnCompleted(string.Format("Scene_{0}", m_dwSceneID));
			PassDisctance ();
			
			uint totalScore = CaculateScore();
			uint gainedGold = CaculateGold(totalScore);
			
			PlayerManager.instance.GoldChange(gainedGold, true);
			
			PassBaseScore(totalScore);
			PassIsHigh(totalScore);
			PassGold(gainedGold);
			PlayerManager.instance.PlayerDailyTask.OnDailyTask(eDailyTaskCondition.eDailyTaskCondition_Infinity_RunDistance_NoInjury, 0 , playerControl.GetNoInjuryRunDistance());
			PlayerManager.instance.PlayerDailyTask.OnDailyTask(eDailyTaskCondition.eDailyTaskCondition_Infinity_RunTime, 0, 1);
			PlayerManager.instance.PlayerDailyTask.OnDailyTask(eDailyTaskCondition.eDailyTaskCondition_Infinity_GoldCollect, 0, playerControl.TotalGainedGold);

			Dispose();

			UIManager.instance.ShowDialog(ArungameDialogName.InfinityRunFinish);
		}

		/// <summary>
		/// Only a strictly higher score is new best; tying the stored high score leaves it
		/// unchanged and caches false.
		/// </summary>
		private void PassIsHigh(uint totalScore)
		{
			uint cacheID = Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetCacheDataID", "IsBestScore"));
			bool isHigh = PlayerManager.instance.HighScore < totalScore;
			if (isHigh) PlayerManager.instance.SetHighScore (totalScore);
			UICachedData.instance.SetValue(cacheID, isHigh);
		}

		private void PassBaseScore(uint score)
		{
			uint cacheID = Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetCacheDataID", "BaseScore"));
			UICachedData.instance.SetValue(cacheID, score);
		}

		private void PassGold(uint gold)
		{
			PlayerManager.instance.PlayerAchievement.OnAchievement(eAchievementCondition.eAchievementCondition_Infinity_GoldCollect, 0, gold);
			uint cacheID = Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetCacheDataID", "GainedGold"));
			UICachedData.instance.SetValue(cacheID, gold);
		}
		
		private void PassDisctance()
		{
			PlayerManager.instance.PlayerAchievement.OnAchievement(eAchievementCondition.eAchievementCondition_Infinity_RunDistance, 0, playerControl.GetRunDistance());
			uint cacheID = Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetCacheDataID", "RunDistance"));
			UICachedData.instance.SetValue(cacheID, playerControl.GetRunDistance());
		}

		/// <summary>
		/// Infinity runs use scene id 0, which makes Init skip the guides, the tip object and the
		/// star thresholds.
		/// </summary>
		public void Init(GameObject go)
		{
			m_eGameSceneType = eGameSceneType.eGameSceneType_Infinity;
			m_objCharacter = go;
			Init (0);
		}

		public void Init(GameObject go, uint sceneID)
		{
			m_eGameSceneType = eGameSceneType.eGameSceneType_Normal;
			m_objCharacter = go;
			Init (sceneID);
		}
		
		/// <summary>
		/// Called directly, this keeps the previous scene type and character object. Setting
		/// m_bMenuPause holds the run until StartRun, and clearing m_bDeathPause lets gameplay
		/// update once resumed.
		/// </summary>
		public void Init(uint sceneID)
		{
			TalkingDataHelper.instance.talkingDataMission.OnBegin(string.Format("Scene_{0}", sceneID));
			m_bNeedDispose = false;
			m_dwSceneID = sceneID;
			m_bMenuPause = true;
			m_bDeathPause = false;
			m_fRunTime = 0;

			// Both lookups need objects with these exact names in the loaded scene;
			// GameObject.Find returns null otherwise, and the GetComponent call then fails.
			ISceneCameraHelper helper = GameObject.Find ("SceneCameraHelper").GetComponent<ISceneCameraHelper>();
			m_transCamera = helper.GetMainCamera().transform;
			m_cCamera = m_transCamera.GetComponent<Camera>();
			m_cCurveHelper = GameObject.Find ("CurveControl").GetComponent<ICurveHelper>();
			
			mapManager = new MapManager (sceneID, this);
			playerControl = new PlayerControl (this, m_objCharacter, PlayerManager.instance.SelectedChatacter);
			bulletControl = new BulletControl (this);
			
			// Needs playerControl built first, since the first map uses its run speed.
			mapManager.InitFirstMap (playerControl.RunSpeed);

			if (m_dwSceneID != 0)
			{
				InitGuide();

				SingleSceneData data = StaticDataManager.instance.sceneData.GetValue(m_dwSceneID);
				GameObject idGo = UnityEngine.Object.Instantiate(AssetsManager.instance.LoadAsset<UnityEngine.GameObject>(data.IDTipResource));
				idGo.transform.position = MainScene.START_POS;
				ISceneNumTipHelper helperNumText = idGo.GetComponent<ISceneNumTipHelper>();
				helperNumText.ChangeNum(data.TipNum);
				// The scene-number tip is destroyed 10 seconds after spawning.
				UnityEngine.Object.Destroy(idGo, 10);

				m_eStarCondition = data.StarCondition;
				
				for (int i = 0; i < m_arrParams.Length; ++i) m_arrParams[i] = data.GetStarParam(i);
			}
		}
		
		/// <summary>
		/// Clears the menu pause before switching the character to Run, so the first frame after
		/// this updates gameplay.
		/// </summary>
		public void StartRun()
		{
			playerControl.SetWallFlag(false, true);
			ResumeGame();

			playerControl.CharacterControl.StartCameraOverride();
			playerControl.CharacterControl.ChangeState(PlayerCharacterControl.eCharacterControlState.eCharacterControlState_Run);
			playerControl.CharacterControl.InitCharControl();
		}

		/// <summary>
		/// OnNormalWin and OnGameOver set m_bMenuPause before calling this, so later OnUpdate calls
		/// return before touching the nulled controllers.
		/// </summary>
		public void Dispose()
		{
			m_deleGuideAction = null;
			m_lstSceneGuides.Clear();
			InputManager.instance.SetXAxis(0);
			m_cCurveHelper.ChangeCurve (0, 0);
			bulletControl.Dispose();
			bulletControl = null;
			mapManager.Dispose ();
			mapManager = null;
			playerControl.Dispose ();
			playerControl = null;
			Timer.instance.ClearTimer();
			m_transCamera.eulerAngles = PlayerCharacterControl.PlayerCharacterStateBase.CAMERA_ROTATE;
			SoundManager.instance.StopBGSound();
			MainScene.instance.ResetMainScene();
		}
		
		/// <summary>
		/// Revives the player and lifts the death pause so gameplay updates resume.
		/// </summary>
		public void BuyLife()
		{
			playerControl.OnBuyLife ();
			m_bDeathPause = false;
		}

		/// <summary>
		/// DeathDispose runs after the map update, so deaths flagged this frame resolve this frame.
		/// The guide action runs last and is cleared, so at most one guide enters per frame.
		/// </summary>
		public void OnUpdate()
		{
			if (m_bMenuPause) return;
			m_fRunTime += Time.deltaTime;
			if (m_bDeathPause) return;
			playerControl.OnUpdate ();
			bulletControl.OnUpdate ();
			mapManager.OnUpdate (playerControl.GetRunDistance (), playerControl.RunSpeed);
			DeathDispose ();

			if (m_deleGuideAction != null)
			{
				m_deleGuideAction();
				m_deleGuideAction = null;
			}
		}

		/// <summary>
		/// A failed cast is logged and swallowed; guides added before the failure stay in the list.
		/// </summary>
		private void InitGuide()
		{
			object tableLua = LuaManagerHelper.instance.CallLuaFunc("CheckSceneHasGuide", m_dwSceneID);
			
			if (tableLua != null)
			{
				 try
				{
					object[] arrLua = (object[])tableLua;
					for (int i = 0; i < arrLua.Length; ++i)
					{
						m_lstSceneGuides.Add((SceneGuide)arrLua[i]);
					}
				}
				catch (Exception e)
				{
					Debug.Log(e.Message);
				}
			}
		}
		
		/// <summary>
		/// The first guide matching the current distance wins. The id is copied to a local so the
		/// delegate keeps that value. Matched guides stay in the list.
		/// </summary>
		internal void GuideChecker()
		{
			for (int i = 0; i < m_lstSceneGuides.Count; ++i)
			{
				if (playerControl.GetRunDistance() == m_lstSceneGuides[i].distance)
				{
					int id = m_lstSceneGuides[i].id;
					m_deleGuideAction = delegate
					{
						LuaManagerHelper.instance.CallLuaFunc("GuideEnter", id);
					};

					return;
				}
			}
		}
		
		/// <summary>
		/// The matrix is a pure translation, so the inverse just subtracts the entrance, and camera
		/// and character keep their offsets from it at the destination. The camera is then snapped
		/// to the fixed CAMERA_POS offset from the player.
		/// </summary>
		public void PortalEnter (Vector3 entrance, Vector3 destination, uint skyBoxID)
		{
			ChangeMainCameraSkyBox(skyBoxID);
			Matrix4x4 m = Matrix4x4.TRS(entrance, Quaternion.identity, Vector3.one);
			Vector3 localPosCamera = m.inverse.MultiplyPoint3x4(m_transCamera.position);
			Vector3 localPosChar = m.inverse.MultiplyPoint3x4(playerControl.CharacterControl.Pos);
			
			m_transCamera.position = destination + localPosCamera;
			playerControl.CharacterControl.SetPos(destination + localPosChar);
			
			m_transCamera.position = playerControl.GetPlayerPos() + PlayerCharacterControl.PlayerCharacterStateBase.CAMERA_POS;
		}

		/// <summary>
		/// Adds a Skybox component on first use and reuses it after that.
		/// </summary>
		public void ChangeMainCameraSkyBox(uint id)
		{
			Skybox box = m_transCamera.GetComponent<Skybox>();
			if (box == null) box = m_transCamera.gameObject.AddComponent<Skybox>();
			box.material = AssetsManager.instance.LoadAsset<Material>(id);
		}
		
		public void PauseGame() 
		{
			m_bMenuPause = true;
		}

		public void ResumeGame()
		{
			m_bMenuPause = false;
		}
	}
}
