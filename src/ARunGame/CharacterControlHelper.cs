using UnityEngine;

namespace ARunGame
{
	/// <summary>
	/// Parts of a character model that the main scene shows and hides.
	/// </summary>
	public class CharacterControlHelper : MonoBehaviour
	{
		public Animation FlyPartAnimate;
		public GameObject[] SelectedLights;
		public GameObject[] RunLights;
		public GameObject[] EntityModels;
		public GameObject[] OpenModels;
		public GameObject[] ShowModels;
		public GameObject[] EquipModels;
		public float showDuration;
		public uint openEffectID;
		public float openEffectDuration;
		public float openDelay;
	}
}
