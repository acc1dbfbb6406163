using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class UIFlashEffect : MonoBehaviour {

	public float duration = 0.5f;
	Image image;
	void Awake() {
		image = transform.GetComponent<Image>();
	}
	// Use this for initialization
	void Start() {

	}

	// Update is called once per frame
	void Update() {
		// Alpha rises from 0 to 1 over duration and falls back, so one full flash takes twice
		// duration.
		float t = Mathf.PingPong(Time.time, duration);
		t /= duration;

		image.color = Color.Lerp(new Color(1f, 1f, 1f, 0f), new Color(1f, 1f, 1f, 1f), t);
	}
}
