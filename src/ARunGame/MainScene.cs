using UnityEngine;
using U3DTools.SoundSystem;
using U3DTools.Assets;
using System.Collections.Generic;
using System;
using U3DTools.Utility;
using U3DTools.TimerSystem;
using U3DTools.UISystem;

namespace ARunGame
{
	public class MainScene
	{
		public static MainScene instance
		{
			get
			{
				if(m_instance == null) m_instance = new MainScene();
				return m_instance;
			}
		}

		public static readonly Vector3	   START_POS         = new Vector3(10000, 0, 35);
		private const   int                PEDESTAL_COUNT    = 5;

		private List<uint>				   m_lstCharacterIDs = new List<uint>();
		private ITouchInput                m_touchControl;
		private CharGameObjectControl 	   m_cCharGameObjectControl = new CharGameObjectControl();

		private GameObject 				   m_objCamera;
		private Transform                  m_transMainCamera;
		private GameObject				   m_objRenderCamera;
		private int                        m_iSelectedIndex = 0;
		
		private MainSceneHelper            m_cMainHelper;
		private int                        m_iMidPIndex     = 0;
		private int                        m_iEffIndex      = 2;

		private Vector3                    m_v3CachedPos;
		private int                        m_iCachedIndex;
		private int                        m_iCachedDiskIndex;

		private bool                       m_bMoving        = false;

		private static MainScene m_instance = null;
		private bool               	       m_bNeedUpdate    = false;

		private MainScene()
		{
			SupportBehaviour.instance.m_deleOnUpdate += this.OnUpdate;
			ISceneCameraHelper helper = GameObject.Find("SceneCameraHelper").GetComponent<ISceneCameraHelper>();
			m_objRenderCamera   = helper.GetRenderCamera();
			m_transMainCamera   = helper.GetMainCamera().transform;
			m_objCamera		    = helper.GetSceneCamera();
			m_cMainHelper 		= GameObject.Find("MainSceneHelper").GetComponent<MainSceneHelper>();
			m_touchControl	    = GameObject.Find("MainSceneTouchEvent").GetComponent<ITouchInput>();
		}

		public void Reset()
		{
			this.DisableRotate();
			this.DisableTouch();
			SupportBehaviour.instance.m_deleOnUpdate -= this.OnUpdate;
			m_instance = null;
		}

		public int GetSelectedIndex()
		{
			return m_iSelectedIndex;
		}

		public bool GetMoving()
		{
			return m_bMoving;
		}

		public CharGameObjectControl GetCharGameObjectControl()
		{
			return m_cCharGameObjectControl;
		}

		public void AddCharacter(uint id)
		{
			m_lstCharacterIDs.Add(id);
		}

		public void Init()
		{
			if(m_lstCharacterIDs.Count < PEDESTAL_COUNT)
			{
				int count = m_lstCharacterIDs.Count;
				for(;count<PEDESTAL_COUNT;count++) m_lstCharacterIDs.Add(0);
			}

			for (int i = 0; i < m_lstCharacterIDs.Count; i++)
			{
				if (m_lstCharacterIDs[i] == PlayerManager.instance.SelectedChatacter)
				{
					m_iSelectedIndex = i;
					break;
				}
			}

			for (int i = 0; i < m_lstCharacterIDs.Count; i++)
			{
				if (m_lstCharacterIDs[i] == 0)
				{
					continue;
				}

				GameObject characterObj = InitCharacterModel(m_lstCharacterIDs[i], m_cMainHelper.transform);
				CharacterControlHelper helper = characterObj.GetComponent<CharacterControlHelper>();
				characterObj.SetActive(false);
				helper.FlyPartAnimate.gameObject.SetActive(false);
				SetSelectedLightState(helper, false);
				SetRunLightState(helper, false);
				m_cCharGameObjectControl.InitChar(m_lstCharacterIDs[i], helper);
			}

			for (int i = 0; i < PEDESTAL_COUNT; i++)
			{
				int effIndex = RepeatIndex(PEDESTAL_COUNT, m_iEffIndex + i);
				Transform parent = m_cMainHelper.positions[effIndex].transform;

				int characterIndex = RepeatIndex(m_lstCharacterIDs.Count, m_iSelectedIndex + i);
				uint characterId = m_lstCharacterIDs[characterIndex];
				if (characterId == 0)
				{
					continue;
				}

				m_cCharGameObjectControl.GetCharObject(characterId).transform.SetParent(parent);
				m_cCharGameObjectControl.GetCharObject(characterId).transform.localPosition = Vector3.zero;
				m_cCharGameObjectControl.GetCharObject(characterId).SetActive(true);
				m_cMainHelper.positions[effIndex].glowEffect.SetActive(false);
				
				m_cCharGameObjectControl.RefreshCharEquip(characterId);

				if (!PlayerManager.instance.CheckCharacter(characterId))
				{
					m_cCharGameObjectControl.LockCharacter(characterId);
					m_cCharGameObjectControl.SetCharEquipState(characterId, false);
				}

			}
			m_cMainHelper.positions[m_iEffIndex].glowEffect.SetActive(true);
			SetSelectedLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]), true);
			if (!PlayerManager.instance.pGuide.CheckGuideState(eGameGuideEntrance.eGameGuideEntrance_FirstEnterGame))
			{
				LuaManagerHelper.instance.CallLuaFunc("GuideEnter", (int)eGameGuideEntrance.eGameGuideEntrance_FirstEnterGame);
			}
			else
			{
				this.EnableTouch();
			}
			
            SoundManager.instance.PlayBGSound(90102);

			m_bNeedUpdate = true;
		}

		private void SetSelectedLightState(CharacterControlHelper helper, bool active)
		{
			if (!helper)
			{
				return;
			}

			for (int i = 0; i < helper.SelectedLights.Length; i ++)
			{
				helper.SelectedLights[i].SetActive(active);
			}
		}

		private void SetRunLightState(CharacterControlHelper helper, bool active)
		{
			if (!helper)
			{
				return; 
			} 

			for (int i = 0; i < helper.RunLights.Length; i ++)
			{
				helper.RunLights[i].SetActive(active);
			}
		}

		private GameObject InitCharacterModel(uint id, Transform parent)
		{
			uint modelId = StaticDataManager.instance.charactersData.GetValue(id).Model;
			GameObject modelObj         = GameObject.Instantiate(AssetsManager.instance.LoadAsset<GameObject>(modelId));
			modelObj.transform.SetParent(parent);
			modelObj.transform.localPosition = Vector3.zero;
			modelObj.name = string.Format("Character_{0}",id);
			return modelObj;
		}

		public void EnableTouch()
		{
			if (m_touchControl != null) 
				this.m_touchControl.EnableTouch();
		}

		public void DisableTouch()
		{
			if (m_touchControl != null) 
				this.m_touchControl.DisableTouch();
		}

		public void EnableRotate()
		{
			if(m_touchControl != null)
			{
				this.m_touchControl.EnableRotate();
			}
		}

		public void DisableRotate()
		{
			if(m_touchControl != null)
			{
				this.m_touchControl.DisableRotate();
			}
		}

		public void MoveForward()
		{
			if (m_bMoving) return;
			
			if(m_lstCharacterIDs[RepeatIndex(m_lstCharacterIDs.Count, m_iSelectedIndex - 1)] == 0) return;

		    SoundManager.instance.PlaySound(90402);

            UIEventHandle.instance.CallEvent(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetEventHandleID", "OnMainSceneMoveStart")));
			
			if (m_lstCharacterIDs[m_iSelectedIndex] != 0)
			{
				Animation animation = m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[m_iSelectedIndex]);
				if (animation) animation.Play("Idle");
			}

			m_bMoving = true;

			m_cMainHelper.positions[m_iEffIndex].glowEffect.SetActive(false);

			SetSelectedLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]), false);

			Timer.instance.CreateTimer()
			.PreFrame(0.8f, f => {
				float p = f / 0.8f;
				for (int i = 0; i < m_cMainHelper.positions.Length; i++)
				{
					m_cMainHelper.positions[i].transform.position = m_cMainHelper.positions[RepeatIndex(PEDESTAL_COUNT, m_iMidPIndex + i)].MoveForward(p);
				}
			})
			.DoDirectly(f => {
				m_iMidPIndex = RepeatIndex(PEDESTAL_COUNT, m_iMidPIndex + 1);
				m_iSelectedIndex = RepeatIndex(m_lstCharacterIDs.Count, m_iSelectedIndex - 1);
				m_iEffIndex = RepeatIndex(PEDESTAL_COUNT, m_iEffIndex - 1);

				SetSelectCharacter();

				m_bMoving = false;

				UIEventHandle.instance.CallEvent(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetEventHandleID", "OnMainSceneMoveOver")));
			});
		}

		private void SetSelectCharacter()
		{
			SetSelectedLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]), true);

			if (m_lstCharacterIDs[m_iSelectedIndex] == 0) return;
			if (!PlayerManager.instance.CheckCharacter(m_lstCharacterIDs[m_iSelectedIndex])) return;

			Animation animation = m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[m_iSelectedIndex]);
			if (animation) animation.Play("Idle_Stand");

			m_cMainHelper.positions[m_iEffIndex].glowEffect.SetActive(true);
		}

		public void MoveBackward()
		{
			if (m_bMoving) return;
			
			if(m_lstCharacterIDs[RepeatIndex(m_lstCharacterIDs.Count, m_iSelectedIndex + 1)] == 0) return;

		    SoundManager.instance.PlaySound(90402);

            UIEventHandle.instance.CallEvent(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetEventHandleID", "OnMainSceneMoveStart")));

			if (m_lstCharacterIDs[m_iSelectedIndex] != 0)
			{
				Animation animation = m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[m_iSelectedIndex]);
				if (animation) animation.Play("Idle");
			}

			m_bMoving = true;

			m_cMainHelper.positions[m_iEffIndex].glowEffect.SetActive(false);

			SetSelectedLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]), false);

			Timer.instance.CreateTimer()
			.PreFrame(0.8f, f => {
				float p = f / 0.8f;
				for (int i = 0; i < m_cMainHelper.positions.Length; i++)
				{
					m_cMainHelper.positions[i].transform.position = m_cMainHelper.positions[RepeatIndex(PEDESTAL_COUNT, m_iMidPIndex + i)].MoveBackward(p);
				}
			})
			.DoDirectly(f => {
				m_iMidPIndex = RepeatIndex(PEDESTAL_COUNT, m_iMidPIndex - 1);
				m_iSelectedIndex = RepeatIndex(m_lstCharacterIDs.Count, m_iSelectedIndex + 1);
				m_iEffIndex = RepeatIndex(PEDESTAL_COUNT, m_iEffIndex + 1);

				SetSelectCharacter();
				m_bMoving = false;

				UIEventHandle.instance.CallEvent(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetEventHandleID", "OnMainSceneMoveOver")));
			});
		}

	    private int RepeatIndex(int max, int index)
		{
			while (index < 0)
				index += max;
			while (index >= max)
				index -= max;
			return index;
		}

		private void StartRunAnimation(uint bgID)
		{
			m_bNeedUpdate = false;
			this.DisableTouch();
			Animation animate       = m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[m_iSelectedIndex]);
			Transform cTrans	    = m_cCharGameObjectControl.GetCharObject(m_lstCharacterIDs[m_iSelectedIndex]).transform;
			cTrans.SetParent(null);
	        Vector3 cPosFrom_1      = cTrans.position;
			Vector3 cPosTo_1        = cPosFrom_1 - new Vector3(0,2.5f,0);
			GameObject eff		    = null;
			Vector3 cPos_2   	    = START_POS;

#if !DesignerBuild
			AnimationCurveHelper aHelper = Resources.Load<GameObject>("MarchInAnimation").GetComponent<AnimationCurveHelper>();

			bool opEffed = false;
			bool opModel = false;
			
			Timer.instance.CreateTimer()
			.DoDirectly(f =>{
				eff = GameObject.Instantiate(AssetsManager.instance.LoadAsset<GameObject>(80601), cTrans.position, Quaternion.identity);
				animate.Stop();
				animate["StartRun"].enabled = true;
				animate["StartRun"].weight = 1;
			})
			.PreFrame(1, f => {
				float p = f / 1.0f;
				animate["StartRun"].normalizedTime = p;
			})
			.DoDirectly(f => {
				animate["StartRun"].enabled = false;
			})
			.OneShot(0.2f)
			.PreFrame(0.3f, f =>{
				float p = f / 0.3f;
				cTrans.position = Vector3.Lerp(cPosFrom_1, cPosTo_1, p);
			})
			.OneShot(0.5f)
			.DoDirectly(f => {
				GameObject.Destroy(eff);
				
				SetRunLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]), true);
				SetSelectedLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]), false);

                m_objCamera.SetActive(false);
				m_transMainCamera.gameObject.SetActive(true);
				
				for (int i = 0; i< m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).EntityModels.Length; i++)
					m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).EntityModels[i].SetActive(false);
				for (int i = 0; i< m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).OpenModels.Length; i++)
					m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).OpenModels[i].SetActive(true);
				
				m_transMainCamera.position =  cPos_2 +  new Vector3(
						aHelper.CameraPosX.Evaluate(0),
						aHelper.CameraPosY.Evaluate(0),
						aHelper.CameraPosZ.Evaluate(0)
					);
				
				m_transMainCamera.eulerAngles = new Vector3(
						aHelper.CameraRotateX.Evaluate(0),
						aHelper.CameraRotateY.Evaluate(0),
						aHelper.CameraRotateZ.Evaluate(0)
				);
				
				cTrans.position = cPos_2 +  new Vector3(
				      aHelper.CharacterPosX.Evaluate(0),
				      aHelper.CharacterPosY.Evaluate(0),
				      aHelper.CharacterPosZ.Evaluate(0)
					);

				m_cCharGameObjectControl.SetCharEquipState(m_lstCharacterIDs[m_iSelectedIndex], false);
#pragma warning disable            
				SoundManager.instance.PlayBGSound(bgID);
#pragma warning restore
            })
			.PreFrame(aHelper.CameraAnimationTime, f => {
				m_transMainCamera.position = cPos_2 +  new Vector3(
					aHelper.CameraPosX.Evaluate(f),
					aHelper.CameraPosY.Evaluate(f),
					aHelper.CameraPosZ.Evaluate(f)
					);
				
				m_transMainCamera.eulerAngles = new Vector3(
					aHelper.CameraRotateX.Evaluate(f),
					aHelper.CameraRotateY.Evaluate(f),
					aHelper.CameraRotateZ.Evaluate(f)
					);
				
				cTrans.position = cPos_2 +  new Vector3(
						aHelper.CharacterPosX.Evaluate(f),
				    	aHelper.CharacterPosY.Evaluate(f),
						aHelper.CharacterPosZ.Evaluate(f)
						);
				
				if(!opEffed && f >= aHelper.CharacterAnimationTime)
				{
					opEffed = true;
					if(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).openEffectID != 0)
					{
						GameObject effectObj = GameObject.Instantiate(AssetsManager.instance.LoadAsset<GameObject>(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).openEffectID), m_cCharGameObjectControl.GetCharObject(m_lstCharacterIDs[m_iSelectedIndex]).transform.position, Quaternion.identity);
						GameObject.Destroy(effectObj, m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).openEffectDuration);
					}
					animate.Play("ReadyRun");
				}
				if(!opModel && f >= aHelper.CharacterAnimationTime + m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).openDelay)
				{
					for (int i = 0; i< m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).EntityModels.Length; i++)
						m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).EntityModels[i].SetActive(true);
					for (int i = 0; i< m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).OpenModels.Length; i++)
						m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).OpenModels[i].SetActive(false);

					opModel = true;
				}
			})
			.DoDirectly(f =>{
                m_cCharGameObjectControl.SetCharEquipState(m_lstCharacterIDs[m_iSelectedIndex], true);
                UIManager.instance.ShowDialog(2);
				GameManager.instance.StartRun();
			});
#endif		
		}

		
		public void StartInfinityGameRun()
		{
		    PlayerManager.instance.SetSelectedCharacter(m_lstCharacterIDs[m_iSelectedIndex]);
			GameManager.instance.Init(m_cCharGameObjectControl.GetCharObject(m_lstCharacterIDs[m_iSelectedIndex]));
			StartRunAnimation(90103);
		}

		// 检查能否开始游戏
		public bool CheckCanStart()
		{
			if(m_lstCharacterIDs[m_iSelectedIndex] == 0) return false;
			if(!PlayerManager.instance.CheckCharacter(m_lstCharacterIDs[m_iSelectedIndex])) return false;
			
			return true;
		}

		public void StartSceneGameRun(uint sceneID)
		{
		    if (!PlayerManager.instance.pGuide.CheckGuideState(eGameGuideEntrance.eGameGuideEntrance_FirstEnterGame))
		    {
		        PlayerManager.instance.pGuide.SetGuideState(eGameGuideEntrance.eGameGuideEntrance_FirstEnterGame);

		    }

            PlayerManager.instance.SetSelectedCharacter(m_lstCharacterIDs[m_iSelectedIndex]);
			GameManager.instance.Init(m_cCharGameObjectControl.GetCharObject(m_lstCharacterIDs[m_iSelectedIndex]), sceneID);
            StartRunAnimation(90101);
		}

		public void ResetMainScene()
		{
			m_bNeedUpdate = true;
			SetSelectedLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]), true);
			SetRunLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]), false);

			m_objCamera.SetActive(true);
			m_transMainCamera.gameObject.SetActive(false);
			m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[m_iSelectedIndex]).FlyPartAnimate.gameObject.SetActive(false);

			Animation animation = m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[m_iSelectedIndex]);
			m_cCharGameObjectControl.GetCharObject(m_lstCharacterIDs[m_iSelectedIndex]).SetActive(true);

			Transform charTransform = m_cCharGameObjectControl.GetCharObject(m_lstCharacterIDs[m_iSelectedIndex]).transform;
			charTransform.SetParent(m_cMainHelper.positions[m_iEffIndex].transform);
			charTransform.rotation = Quaternion.identity;
			charTransform.localPosition = Vector3.zero;
			animation.Play("Idle");

			this.EnableTouch();
		}

		public void SetCharacterToExtraPostion(int index)
		{
			this.EnableRotate();
			this.DisableTouch();
			
			if(m_objRenderCamera) m_objRenderCamera.SetActive(true);
			
			m_iCachedIndex = index;

			int delta = index - m_iSelectedIndex;
			m_iCachedDiskIndex = this.RepeatIndex(m_cMainHelper.positions.Length, m_iEffIndex + delta);
			m_v3CachedPos = m_cMainHelper.positions[m_iCachedDiskIndex].transform.position;
			m_cMainHelper.positions[m_iCachedDiskIndex].gameObject.SetActive(true);
			m_cMainHelper.positions[m_iCachedDiskIndex].transform.position = m_cMainHelper.ExtraModelPosition.position;

            m_cMainHelper.positions[m_iCachedDiskIndex].glowEffect.SetActive(true);
            SetSelectedLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[index]), true);
            CharacterExtraPosEffect(index, true);
		}

		private void CharacterExtraPosEffect(int index, bool show)
		{
            if (!PlayerManager.instance.CheckCharacter(m_lstCharacterIDs[index]))
            {
                return;
            }
			for (int i = 0; i < m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[index]).ShowModels.Length; i++)
				m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[index]).ShowModels[i].SetActive(show);
			for (int i = 0; i < m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[index]).EntityModels.Length; i++)
				m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[index]).EntityModels[i].SetActive(!show);

			if (show)
			{
				Timer.instance.CreateTimer()
				.OneShot(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[index]).showDuration, f =>{
					CharacterExtraPosEffect(index, false);
				});
			}
		}

		public void ResetCharacterPostion(int index)
		{
			this.DisableRotate();
			this.EnableTouch();
			
			if(m_objRenderCamera) m_objRenderCamera.SetActive(false);

			int delta = index - m_iSelectedIndex;
			int selectedDiffIndex = this.RepeatIndex(m_cMainHelper.positions.Length, m_iEffIndex + delta);
			m_cMainHelper.positions[selectedDiffIndex].gameObject.SetActive(false);
			m_cMainHelper.positions[selectedDiffIndex].transform.position = m_v3CachedPos;
			m_cMainHelper.positions[selectedDiffIndex].transform.rotation = Quaternion.Euler(270, 0, 0);
			
			if (index != m_iSelectedIndex) 
			{
                SetSelectedLightState(m_cCharGameObjectControl.GetCharHelper(m_lstCharacterIDs[index]), false);
			    m_cMainHelper.positions[selectedDiffIndex].glowEffect.SetActive(false);
			}
			
			CharacterExtraPosEffect(index, false);
		}

		public void HideAllModels()
		{
			foreach (MainSceneRotateHelper helper in m_cMainHelper.positions) helper.gameObject.SetActive(false);
		}

		public void ShowAllModels()
		{
			foreach (MainSceneRotateHelper helper in m_cMainHelper.positions) helper.gameObject.SetActive(true);
		}

		
		public void OnCharacterRotate(float pos)
		{
            m_cMainHelper.positions[m_iCachedDiskIndex].transform.Rotate(0, 0, -pos * 0.5f);
		}

		public void ShowClickAnimation()
		{
			if (m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[m_iCachedIndex]) && m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[m_iCachedIndex]).IsPlaying("Idle"))
			   m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[m_iCachedIndex]).Play("UIStand");
		}
        
		private void OnUpdate()
		{
			if(!m_bNeedUpdate) 
				return;

			for (int i = 0; i < m_lstCharacterIDs.Count; ++i)
			{
				if (!m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[i])) 
					continue;

				if(m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[i]).isPlaying == false)
				{
					m_cCharGameObjectControl.GetAnimation(m_lstCharacterIDs[i]).Play("Idle");
				}
			}
		}
	}
}
