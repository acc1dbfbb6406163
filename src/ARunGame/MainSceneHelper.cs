/*
 * Unity component exposing rotate-helper positions and an extra model Transform.
 */
using UnityEngine;

namespace ARunGame
{
	public class MainSceneHelper : MonoBehaviour
	{
		public MainSceneRotateHelper[] positions;
		public Transform ExtraModelPosition;
	}
}
