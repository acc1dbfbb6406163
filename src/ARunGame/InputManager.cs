/*
 * Keeps the input state shared by a run. It holds a smoothed horizontal axis plus jump and attack
 * flags set by UI callbacks, and DirectInput exposes them through IPlayerInput. OnUpdate,
 * subscribed by Init, moves the axis toward its target at a fixed rate and clears the one-shot
 * click flags each frame.
 */
using System;
using U3DTools.Utility;
using UnityEngine;

namespace ARunGame
{
	class DirectInput : IPlayerInput
	{
		public bool GetJumpClick ()
		{
			return InputManager.instance.GetJumpClick();
		}

		public bool GetAttackClick ()
		{
			return InputManager.instance.GetAttackDown();
		}

		public bool GetJumpDown ()
		{
			return InputManager.instance.GetJumpDown();
		}

		public float GetXAxis ()
		{
			return InputManager.instance.GetXAxis();
		}
	}

	public class InputManager
	{
		/// <summary>
		/// Axis units per second, so moving from 0 to 1 takes 0.2 s; at 60 fps each step is about
		/// 0.083.
		/// </summary>
		private const float XAxis_Speed = 5.0f;
		private static InputManager m_instance = null;
		public static InputManager instance
		{
			get 
			{
				if (m_instance == null) m_instance = new InputManager();
				return m_instance;
			}
		}

		private float m_fXAxis;
		private float m_fXAxisTarget;
		private bool m_bJumpDown;
		private bool m_bAttackClick;
		private GameObject m_objInputModule;
		/// <summary>
		/// Guards only the creation of the input module; the update subscription is added on every
		/// Init call.
		/// </summary>
		private bool m_bInited = false;
		private bool m_bJumpClick;

		private InputManager ()
		{
			m_fXAxis = 0;
			m_bJumpDown = false;
			m_bJumpClick = false;
			m_bAttackClick = false;
		}

		/// <summary>
		/// Steps toward the target and clamps on overshoot, so the axis lands exactly on it. The
		/// click flags live until this handler runs, which makes them one-frame events.
		/// </summary>
		public void OnUpdate()
		{
			if		(m_fXAxisTarget > m_fXAxis)
			{
				m_fXAxis += XAxis_Speed * Time.deltaTime;
				if (m_fXAxis > m_fXAxisTarget) m_fXAxis = m_fXAxisTarget;
			}
			else if (m_fXAxisTarget < m_fXAxis)
			{
				m_fXAxis -= XAxis_Speed * Time.deltaTime;
				if (m_fXAxis < m_fXAxisTarget) m_fXAxis = m_fXAxisTarget;
			}

			if (m_bJumpClick) m_bJumpClick = false;
			if (m_bAttackClick) m_bAttackClick = false;
		}
		
		public void Init()
		{
			SupportBehaviour.instance.m_deleOnUpdate += OnUpdate;
			if (m_bInited) return;
			m_bInited = true;
			// Loads the button prefab from Resources and keeps it across scene loads.
			m_objInputModule = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("InputModule/InputModule_Btn"));
			UnityEngine.Object.DontDestroyOnLoad (m_objInputModule);
		}
		
		public void Dispose()
		{
			SupportBehaviour.instance.m_deleOnUpdate -= OnUpdate;
			UnityEngine.Object.Destroy(m_objInputModule);
		}
		
		public void SetXAxis(float target)
		{
			m_fXAxisTarget = target;
		}

		public float GetXAxis()
		{
			return m_fXAxis;
		}

		/// <summary>
		/// Jump down is a held state kept until reset, unlike the one-frame click flags.
		/// </summary>
		public void SetJumpBtn(bool down)
		{
			m_bJumpDown = down;
		}
		
		public bool GetJumpDown()
		{
			return m_bJumpDown;
		}
		
		public bool GetJumpClick()
		{
			return m_bJumpClick;
		}
		
		public void OnJumpClick()
		{
			m_bJumpClick = true;
		}
		
		public void OnAttackClick()
		{
			m_bAttackClick = true;
		}
		
		public bool GetAttackDown()
		{
			return m_bAttackClick;
		}
	}
}
