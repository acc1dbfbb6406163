/*
 * Makes the content rect child as wide as this rect times the child's child count, so each page
 * fills the viewport width. It recomputes only when this rect's size changes, and in play mode it
 * then reinitializes the snap component.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class ScrollViewContentAutoSize : MonoBehaviour {
	public RectTransform child;
	public UnityEngine.UI.Extensions.HorizontalScrollSnap snap;
	Vector2 m_v2CachedSize;

	RectTransform m_trans;
	void Awake() {
		m_trans = transform.GetComponent<RectTransform>();
	}
	// Use this for initialization
	void Start() {

	}
	
	// Update is called once per frame
	void Update() {
		if(child) {
			if(m_v2CachedSize != m_trans.rect.size) {
				m_v2CachedSize = m_trans.rect.size;
				// Example: a 640-wide viewport holding 3 pages gives content 1920 wide.
				child.sizeDelta = new Vector2(m_v2CachedSize.x * child.childCount, 0);
				if(Application.isPlaying && snap)
					snap.InitData();
			}
			
		}
	}
}
