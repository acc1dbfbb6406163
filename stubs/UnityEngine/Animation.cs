// Stands in for UnityEngine.Animation: legacy clip playback by name. Clips are added by name and length
// (the host adds them; there are no clip assets here); each has an AnimationState.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Animation : Behaviour
	{
		List<AnimationState> m_lstStates = new List<AnimationState>();

		// A copy made by Instantiate starts out sharing its original's states: it takes copies of its own.
		List<AnimationState> States
		{
			get
			{
				for (int i = 0; i < m_lstStates.Count; i++)
				{
					if (m_lstStates[i].m_owner != this)
						m_lstStates[i] = m_lstStates[i].Copy(this);
				}
				return m_lstStates;
			}
		}

		public void AddClip(string name, float length = 1f)
		{
			RemoveClip(name);
			States.Add(new AnimationState(this, name, length));
		}

		public void RemoveClip(string name)
		{
			States.RemoveAll(state => state.name == name);
		}

		public AnimationState this[string name]
		{
			get { return States.Find(state => state.name == name); }
		}

		public bool isPlaying
		{
			get { return States.Exists(state => state.enabled); }
		}

		public bool IsPlaying(string name)
		{
			AnimationState state = this[name];
			return state != null && state.enabled;
		}

		// Plays the first clip added (Unity's default clip).
		public bool Play()
		{
			return m_lstStates.Count > 0 && Play(m_lstStates[0].name);
		}

		// Stops the other clips; a clip already playing goes on without rewinding, as in Unity.
		public bool Play(string animation)
		{
			AnimationState target = this[animation];
			if (target == null)
				return false;
			foreach (AnimationState state in m_lstStates)
			{
				if (state != target)
					Stop(state);
			}
			if (!target.enabled)
			{
				target.time = 0f;
				target.enabled = true;
			}
			target.weight = 1f;
			return true;
		}

		public void Stop()
		{
			foreach (AnimationState state in States)
				Stop(state);
		}

		static void Stop(AnimationState state)
		{
			state.enabled = false;
			state.time = 0f;
		}
	}
}
