/*
 * Keeps a UI element at the same relative spot inside its parent rect when the parent is resized.
 * The spot is stored as an offset: local position divided by half the parent's size on each axis.
 * Setting isEdit in the editor captures the offset once through Caculate. After that, gizmo
 * drawing in edit mode and Update in play mode put the element back at that offset whenever the
 * parent size changes.
 */
using UnityEngine;

[ExecuteInEditMode]
public class AutoScalePostion : MonoBehaviour {
	public bool isEdit;
	[SerializeField]
	private Vector2 m_v2Offset;

	private RectTransform m_trans;
	private RectTransform m_transParent;
	private Vector2 m_v2CachedSize;
	void Awake() {
		m_trans = transform.GetComponent<RectTransform>();
		m_transParent = m_trans.parent.GetComponent<RectTransform>();

		// In play mode the flag is cleared, so Update never recaptures the offset while the game
		// runs.
		if(Application.isPlaying)
			isEdit = false;

	}
	// Use this for initialization
	void Start() {

	}
	private void Caculate() {
		if(!m_transParent)
			return;

		m_v2CachedSize = m_transParent.rect.size;
		// Example: with a parent 800 wide and localPosition.x of 200, the offset is 200 / 400 =
		// 0.5. If the parent grows to 1000 wide, the element is moved to 0.5 * 500 = 250.
		m_v2Offset.x = m_trans.localPosition.x / (m_transParent.rect.size.x * 0.5f);
		m_v2Offset.y = m_trans.localPosition.y / (m_transParent.rect.size.y * 0.5f);

	}

	public void OnDrawGizmos() {
		if(!Application.isPlaying) {
			if(m_transParent.rect.size != m_v2CachedSize) {
				m_v2CachedSize = m_transParent.rect.size;
				m_trans.localPosition = new Vector2(m_v2Offset.x * (m_v2CachedSize.x * 0.5f), m_v2Offset.y * (m_v2CachedSize.y * 0.5f));
			}
		}
	}
	// Update is called once per frame
	void Update() {
		if(!m_trans.parent)
			return;

		if(!Application.isPlaying && isEdit) {
			isEdit = false;
			Caculate();
			return;
		}

		if(Application.isPlaying) {
			if(m_transParent.rect.size != m_v2CachedSize) {
				m_v2CachedSize = m_transParent.rect.size;
				m_trans.localPosition = new Vector2(m_v2Offset.x * (m_v2CachedSize.x * 0.5f), m_v2Offset.y * (m_v2CachedSize.y * 0.5f));
			}
		}
	}
}
