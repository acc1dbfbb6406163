// Stands in for UnityEngine.Events.UnityEvent: a list of listeners that Invoke calls in the order added.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		List<UnityAction> m_lstListeners = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			m_lstListeners.Add(call);
		}

		public void Invoke()
		{
			foreach (UnityAction call in m_lstListeners.ToArray())
				call();
		}
	}
}
