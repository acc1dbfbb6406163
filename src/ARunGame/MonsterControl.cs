/*
 * Created by GridTargetAble.Init, one per target. OnUpdate adds to an alive timer and a state
 * timer that ChangeState zeroes. The Lua idle handler receives this control, whose getters expose
 * those timers, the state and HP, and SetAction switches it into an action.
 */
namespace ARunGame
{
	using U3DTools.Utility;

	/// <summary>
	/// What a target does: idle, it asks Lua (OnMonsterIdle) for an action when its row has an AI
	/// parameter; an action set by SetAction starts after its delay and lasts its duration; dead,
	/// it does nothing more.
	/// </summary>
	public class MonsterControl
	{
		public enum eMonsterControlState
		{
			eMonsterControlState_Idle,
			eMonsterControlState_Action,
			eMonsterControlState_Death,
		}

		private GridTargetAble m_cTarget;
		private eMonsterControlState m_eState = eMonsterControlState.eMonsterControlState_Idle;
		private float m_fAliveTimer = 0;
		private float m_fStateTimer = 0;
		private MonsterAction m_cAction;
		private bool m_bActionStarted;

		public MonsterControl(GridTargetAble target)
		{
			m_cTarget = target;
		}

		public GridTargetAble GetTarget()
		{
			return m_cTarget;
		}

		public float GetAliveTimer()
		{
			return m_fAliveTimer;
		}

		public float GetHPPercent()
		{
			return m_cTarget.GetHPPercent();
		}

		public eMonsterControlState GetCurrentState()
		{
			return m_eState;
		}

		public float GetStateTimer()
		{
			return m_fStateTimer;
		}

		public void ChangeState(eMonsterControlState state)
		{
			m_eState = state;
			m_fStateTimer = 0;
			if (state == eMonsterControlState.eMonsterControlState_Death) m_cTarget.Die();
		}

		public void SetAction(MonsterAction action)
		{
			// Once the target is dead, new actions are dropped, so death is final.
			if (m_eState == eMonsterControlState.eMonsterControlState_Death) return;
			m_cAction = action;
			m_bActionStarted = false;
			ChangeState(eMonsterControlState.eMonsterControlState_Action);
		}

		public void OnUpdate(float deltaTime)
		{
			m_fAliveTimer += deltaTime;
			m_fStateTimer += deltaTime;
			if (m_eState == eMonsterControlState.eMonsterControlState_Idle)
			{
				// Called on every idle frame, not once, until an action is set; a zero AI
				// parameter leaves the target idle.
				if (m_cTarget.Data.GetAIParam != 0) LuaManagerHelper.instance.CallLuaFunc("OnMonsterIdle", this, m_cTarget.Data.GetAIParam);
				return;
			}
			// With a delay of 500 ms and a duration of 1000 ms, the action starts at state timer
			// 0.5 s, updates each frame, and returns to idle at 1.5 s.
			if (m_eState != eMonsterControlState.eMonsterControlState_Action || m_fStateTimer < m_cAction.Delay) return;
			// OnStart runs once per SetAction.
			if (!m_bActionStarted)
			{
				m_bActionStarted = true;
				m_cAction.OnStart(this);
			}
			m_cAction.OnUpdate(this, deltaTime);
			if (m_fStateTimer >= m_cAction.Delay + m_cAction.Duration) ChangeState(eMonsterControlState.eMonsterControlState_Idle);
		}
	}
}
