/*
 * Each time the object is enabled, it flies from anchored position zero to its original anchored
 * position while shrinking from scale 3 to 1.5 over duration seconds. The target position is
 * captured once in Awake. OnDisable snaps the element back to zero so the next enable starts
 * there.
 */
using UnityEngine;

public class StarAnimation : MonoBehaviour {
	public float duration = 1.0f;
	Vector2 m_v2CachedPos;
	float m_fStartTime;
	RectTransform m_trans;
	bool m_bAnimate;
	public void Reset(){
		
	}

	void Awake() {
		m_trans = gameObject.GetComponent<RectTransform>();
		m_v2CachedPos = m_trans.anchoredPosition;
	}
	void OnEnable() {
		m_fStartTime = Time.time;
		m_bAnimate = true;
	}


	void OnDisable() {
		m_trans.anchoredPosition = Vector2.zero;
	}
	// Use this for initialization
	void Start() {
	}

	// Update is called once per frame
	void Update() {
		if(!m_bAnimate)
			return;

		float t = Lerp(Time.time - m_fStartTime);
		m_trans.anchoredPosition = Vector2.Lerp(Vector2.zero,m_v2CachedPos, t);
		m_trans.localScale = Vector3.Lerp(new Vector3(3,3,3),new Vector3(1.5f,1.5f,1.5f), t);
		if(t >= 1f)
			m_bAnimate = false;
	}

	float Lerp(float t) {
		// Cubic ease-in: at half the duration t is 0.125, so most of the motion happens near the
		// end. Values of t past 1 are clamped by Vector2.Lerp and Vector3.Lerp.
		t = t / duration;
		return t * t * t;
	}
}
