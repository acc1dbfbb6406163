using System.Collections.Generic;
using UnityEngine;

namespace ARunGame
{
	/// <summary>
	/// The main scene's character models by character id; unknown ids (0 fills empty pedestals)
	/// give null.
	/// </summary>
	public class CharGameObjectControl
	{
		private Dictionary<uint, CharacterControlHelper> m_dicHelpers = new Dictionary<uint, CharacterControlHelper>();
		private Dictionary<uint, bool> m_dicEquipStates = new Dictionary<uint, bool>();

		public void InitChar(uint id, CharacterControlHelper helper)
		{
			m_dicHelpers[id] = helper;
			m_dicEquipStates[id] = true;
		}

		public CharacterControlHelper GetCharHelper(uint id)
		{
			CharacterControlHelper helper;
			m_dicHelpers.TryGetValue(id, out helper);
			return helper;
		}

		public GameObject GetCharObject(uint id)
		{
			CharacterControlHelper helper = GetCharHelper(id);
			return helper ? helper.gameObject : null;
		}

		public Animation GetAnimation(uint id)
		{
			GameObject obj = GetCharObject(id);
			return obj ? obj.GetComponent<Animation>() : null;
		}

		/// <summary>
		/// Shows or hides the equipment parts as the character's equip state says.
		/// </summary>
		public void RefreshCharEquip(uint id)
		{
			CharacterControlHelper helper = GetCharHelper(id);
			for (int i = 0; i < helper.EquipModels.Length; ++i)
				helper.EquipModels[i].SetActive(m_dicEquipStates[id]);
		}

		/// <summary>
		/// A locked character is drawn black: ModelBlackEffect blends each renderer's material to
		/// black.
		/// </summary>
		public void LockCharacter(uint id)
		{
			Renderer[] renderers = GetCharObject(id).GetComponentsInChildren<Renderer>();
			for (int i = 0; i < renderers.Length; ++i)
				renderers[i].gameObject.AddComponent<ModelBlackEffect>();
		}

		public void SetCharEquipState(uint id, bool state)
		{
			m_dicEquipStates[id] = state;
			RefreshCharEquip(id);
		}
	}
}
