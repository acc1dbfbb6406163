// Stands in for Unity's engine type UnityEngine.Behaviour: a component that can be enabled and disabled.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool m_bEnabled = true;

		public bool enabled
		{
			get { return m_bEnabled; }
			set
			{
				if (m_bEnabled == value)
					return;
				m_bEnabled = value;
				(this as MonoBehaviour)?.Refresh();
			}
		}

		public bool isActiveAndEnabled => m_bEnabled && gameObject.activeInHierarchy;
	}
}
