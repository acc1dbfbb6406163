/*
 * Fires onLongPress once after a pointer has been held on this object for longPressDelay seconds.
 * A press stamps the start time and Update polls the elapsed time. Releasing the pointer or
 * leaving the object cancels the pending press.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonLongPress : MonoBehaviour, IPointerDownHandler, IPointerExitHandler, IPointerUpHandler {
	public float longPressDelay = 0.5f;
	public System.Action onLongPress;
	float m_fStartTime;
	bool m_bIsDown;
	// Use this for initialization
	void Start() {
	}

	// Update is called once per frame
	void Update() {
		if(m_bIsDown && Time.time - m_fStartTime >= longPressDelay) {
			// Cleared before the callback runs, so one hold fires only once.
			m_bIsDown = false;
			if(onLongPress != null)
				onLongPress();
		}
	}
	public void OnPointerDown(PointerEventData eventData) {
		m_fStartTime = Time.time;
		m_bIsDown = true;
	}

	public void OnPointerExit(PointerEventData eventData) {
		m_bIsDown = false;
	}

	public void OnPointerUp(PointerEventData eventData) {
		m_bIsDown = false;
	}
}
