/*
 * Animates a health bar toward a new value at speed units per second, moving a normal slider and a
 * flash slider together. ChangeValue shows the flash bar and starts from the normal bar's current
 * value. ValueAnimate steps the value each frame, and OnOver snaps to the target and hides the
 * flash bar. ResetValue jumps straight to a value with no animation.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIHpBar : MonoBehaviour {
	public float speed = 0.5f;
	public Slider normalBar;
	public Slider flashBar;
	bool m_bAnimate;
	float m_fStartTime;

	float m_fTargetValue;
	float m_fNowValue;
	// Use this for initialization
	void Start() {

	}
	
	// Update is called once per frame
	void Update() {

		if(m_bAnimate)
			ValueAnimate();
	}

	void ValueAnimate() {
		if(m_fNowValue > m_fTargetValue) {
			m_fNowValue -= speed * Time.deltaTime;
			// Example: going from 1.0 to 0.6 at speed 0.5 takes 0.8 seconds. Any overshoot on the
			// last frame is removed by OnOver before the sliders are set.
			if(m_fNowValue <= m_fTargetValue)
				OnOver();
		}
		else {
			m_fNowValue += speed * Time.deltaTime;
			if(m_fNowValue >= m_fTargetValue)
				OnOver();
		}

		normalBar.value = m_fNowValue;
		flashBar.value = m_fNowValue;
	}

	void OnOver() {
		m_fNowValue = m_fTargetValue;
		m_bAnimate = false;
		flashBar.gameObject.SetActive(false);
	}
	public void ChangeValue(float target) {
		flashBar.gameObject.SetActive(true);
		m_fNowValue = normalBar.value;
		m_fTargetValue = target;
		m_fStartTime = Time.time;
		m_bAnimate = true;
	}

	public void ResetValue(float target) {
		m_bAnimate = false;
		flashBar.gameObject.SetActive(false);
		normalBar.value = target;
		flashBar.value = target;
	}
}
