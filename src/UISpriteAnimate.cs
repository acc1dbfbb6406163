using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class UISpriteAnimate : MonoBehaviour {

	Image m_image;
	bool m_bAnimate;
	float m_fTime;
	int m_iIndex;

	public bool autoStart = true;
	public bool loop;
	public float fps = 1f;
	public Sprite[] sprites;
	void Awake() {
		m_image = transform.GetComponent<Image>();
	}
	// Use this for initialization
	void Start() {

	}

	// Update is called once per frame
	void Update() {
		float t = 1f / fps;
		if(m_bAnimate && Time.time - m_fTime >= t) {
			// Advancing by whole steps keeps the frame rate even when Update runs late.
			m_fTime += t;
			m_image.sprite = sprites[m_iIndex];
			m_image.SetNativeSize();
			if(++m_iIndex >= sprites.Length) {
				if(loop) {
					m_iIndex = 0;
				}
				else {
					// Without loop the last sprite stays on screen.
					m_bAnimate = false;
				}
			}
		}
	}

	public void StartAnimate() {
		m_bAnimate = true;
		m_fTime = Time.time;
		// Frame 0 shows at once, so the first tick shows frame 1 (frame 0 again with one sprite).
		m_image.sprite = sprites[0];
		m_image.SetNativeSize();
		m_iIndex = 1 % sprites.Length;
	}

	void OnEnable() {
		if(autoStart)
			StartAnimate();
	}

	void OnDisable() {
		m_bAnimate = false;
	}
}
