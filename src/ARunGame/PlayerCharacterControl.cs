namespace ARunGame
{
	using UnityEngine;
	using ARunGame.CurveSystem;

	/// <summary>
	/// The runner's body: its side and height on the track, the jump, the state with its
	/// animation, and the camera that follows it.
	/// </summary>
	public class PlayerCharacterControl
	{
		public enum eCharacterControlState
		{
			eCharacterControlState_Idle,
			eCharacterControlState_Run,
			eCharacterControlState_Jump,
			eCharacterControlState_Death,
		}

		public class PlayerCharacterStateBase
		{
			/// <summary>
			/// The camera's place relative to the runner, and its angles.
			/// </summary>
			public static readonly Vector3 CAMERA_POS = new Vector3(0, 4, -7);
			public static readonly Vector3 CAMERA_ROTATE = new Vector3(15, 0, 0);

			private static readonly string[] ANIMATIONS = { "Idle", "Run", "Jump", "Death" };

			public static string GetAnimationName(eCharacterControlState state)
			{
				return ANIMATIONS[(int)state];
			}
		}

		private const float STEER_SPEED = 8f;
		private const float MAX_X = 2.5f;
		private const float JUMP_SPEED = 12f;
		private const float GRAVITY = 30f;

		private Transform m_transCharacter;
		private Transform m_transCamera;
		private Animation m_cAnimation;
		private eCharacterControlState m_eState = eCharacterControlState.eCharacterControlState_Idle;
		private bool m_bCameraOverride = false;
		private float m_fX;
		private float m_fY;
		private float m_fVerticalSpeed;
		private float m_fZ;

		public PlayerCharacterControl(GameObject character, Transform camera)
		{
			m_transCharacter = character.transform;
			m_transCamera = camera;
			m_cAnimation = character.GetComponentInChildren<Animation>();
		}

		public Vector3 Pos
		{
			get { return m_transCharacter.position; }
		}

		/// <summary>
		/// Side, height and distance on the current map's track.
		/// </summary>
		public Vector3 LocalPos
		{
			get { return new Vector3(m_fX, m_fY, m_fZ); }
		}

		public void SetPos(Vector3 pos)
		{
			m_transCharacter.position = pos;
		}

		public void ChangeState(eCharacterControlState state)
		{
			m_eState = state;
			m_cAnimation.Play(PlayerCharacterStateBase.GetAnimationName(state));
		}

		public void InitCharControl()
		{
			m_fX = 0;
			m_fY = 0;
			m_fVerticalSpeed = 0;
		}

		public void StartCameraOverride()
		{
			m_bCameraOverride = true;
		}

		/// <summary>
		/// Steers by xAxis, jumps from the ground, falls onto the ground height, and places the
		/// runner at distance z of the track.
		/// </summary>
		public void Move(float deltaTime, float xAxis, bool jump, float ground, TrackLine line, float z)
		{
			m_fZ = z;
			m_fX = Mathf.Clamp(m_fX + xAxis * STEER_SPEED * deltaTime, -MAX_X, MAX_X);
			if (jump && m_eState == eCharacterControlState.eCharacterControlState_Run && m_fY <= ground)
			{
				m_fVerticalSpeed = JUMP_SPEED;
				ChangeState(eCharacterControlState.eCharacterControlState_Jump);
			}
			m_fVerticalSpeed -= GRAVITY * deltaTime;
			m_fY += m_fVerticalSpeed * deltaTime;
			if (m_fY <= ground)
			{
				m_fY = ground;
				m_fVerticalSpeed = 0;
				if (m_eState == eCharacterControlState.eCharacterControlState_Jump) ChangeState(eCharacterControlState.eCharacterControlState_Run);
			}
			m_transCharacter.position = line.GetWorldPos(LocalPos);
			if (!m_bCameraOverride) return;
			m_transCamera.position = Pos + PlayerCharacterStateBase.CAMERA_POS;
			m_transCamera.eulerAngles = PlayerCharacterStateBase.CAMERA_ROTATE;
		}
	}
}
