// Stands in for Unity's engine type UnityEngine.MonoBehaviour: script messages found by name and run through the life cycle, and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		static readonly Dictionary<(Type, string), MethodInfo> s_dicMessages = new Dictionary<(Type, string), MethodInfo>();

		internal bool m_bAwoken;
		internal bool m_bStarted;
		// OnEnable has run and OnDisable has not run since.
		internal bool m_bOnEnabled;

		internal static MethodInfo FindMessage(Type type, string methodName)
		{
			if (s_dicMessages.TryGetValue((type, methodName), out MethodInfo found))
				return found;
			for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (method.Name == methodName && method.GetParameters().Length == 0)
					{
						found = method;
						break;
					}
			s_dicMessages[(type, methodName)] = found;
			return found;
		}

		// Calls the message if this behaviour has it; what it throws is logged, as Unity does. Returns whether it has it.
		internal bool SendMessageHere(string methodName)
		{
			MethodInfo method = FindMessage(GetType(), methodName);
			if (method == null)
				return false;
			try
			{
				object result = method.Invoke(this, null);
				if (result is IEnumerator routine && methodName == "Start")
					StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}

		// Brings the life cycle in line with the object's state: Awake on first activation, OnEnable/OnDisable on changes.
		internal void Refresh()
		{
			if (m_bDying || !gameObject.activeInHierarchy)
			{
				if (m_bOnEnabled)
				{
					m_bOnEnabled = false;
					SendMessageHere("OnDisable");
				}
				StopAllCoroutines();
				return;
			}
			if (!m_bAwoken)
			{
				m_bAwoken = true;
				SendMessageHere("Awake");
				if (m_bDying || !gameObject.activeInHierarchy)
					return;
			}
			if (m_bEnabled != m_bOnEnabled)
			{
				m_bOnEnabled = m_bEnabled;
				SendMessageHere(m_bEnabled ? "OnEnable" : "OnDisable");
			}
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			var coroutine = new Coroutine(this, routine);
			EngineHost.s_lstCoroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		public void StopCoroutine(IEnumerator routine)
		{
			foreach (Coroutine coroutine in EngineHost.s_lstCoroutines)
				if (coroutine.m_owner == this && coroutine.m_routine == routine)
					coroutine.m_bDone = true;
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null && routine.m_owner == this)
				routine.m_bDone = true;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine coroutine in EngineHost.s_lstCoroutines)
				if (coroutine.m_owner == this)
					coroutine.m_bDone = true;
		}
	}
}
