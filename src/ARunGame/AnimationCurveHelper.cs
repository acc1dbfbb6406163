using UnityEngine;

namespace ARunGame
{
	/// <summary>
	/// The march-in curves, relative to MainScene.START_POS, by time in seconds.
	/// </summary>
	public class AnimationCurveHelper : MonoBehaviour
	{
		public AnimationCurve CameraPosX;
		public AnimationCurve CameraPosY;
		public AnimationCurve CameraPosZ;
		public AnimationCurve CameraRotateX;
		public AnimationCurve CameraRotateY;
		public AnimationCurve CameraRotateZ;
		public AnimationCurve CharacterPosX;
		public AnimationCurve CharacterPosY;
		public AnimationCurve CharacterPosZ;
		public float CameraAnimationTime;
		public float CharacterAnimationTime;
	}
}
