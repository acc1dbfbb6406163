// Stands in for UnityEngine.UI.Button: a click on an interactable button invokes onClick.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Button : Selectable, IPointerClickHandler
	{
		public class ButtonClickedEvent : UnityEvent
		{
			internal Button m_owner;
		}

		ButtonClickedEvent m_onClick;

		// Listeners added at run time belong to this button: a copy made by Instantiate starts with none, as in Unity.
		public ButtonClickedEvent onClick
		{
			get
			{
				if (m_onClick == null || m_onClick.m_owner != this)
					m_onClick = new ButtonClickedEvent { m_owner = this };
				return m_onClick;
			}
			set
			{
				m_onClick = value;
				if (value != null)
					value.m_owner = this;
			}
		}

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (IsInteractable())
				onClick.Invoke();
		}
	}
}
