/*
 * Scrolls the shared material's main texture vertically at speed units per second. Only the first
 * enabled instance animates.
 */
using UnityEngine;

public class ZuheUIAnimation : MonoBehaviour {

	private static ZuheUIAnimation instance;
	public float speed;
	Material m_Material;
	Vector2 m_v2Offset = new Vector2(0,0);
	// Use this for initialization
	void OnEnable () {
		if(instance == null){
			instance = this;
		}
	}

	void OnDisable (){
		if(instance == this){
			instance = null;
		}
	}

	void Start () {
		// Because this is sharedMaterial, the offset change shows on every renderer using this
		// material.
		m_Material = GetComponent<Renderer>().sharedMaterial;

	}
	
	// Update is called once per frame
	void Update () {
		if(instance != this){
			return;
		}

		m_v2Offset.y += speed * Time.deltaTime;
		// Wraps the offset into (-1, 1). For example, 0.98 + 0.05 = 1.03 becomes 0.03.
		if(m_v2Offset.y >= 1){
			m_v2Offset.y -= 1;
		}else if(m_v2Offset.y <= -1){
			m_v2Offset.y += 1;
		}
		m_Material.mainTextureOffset = m_v2Offset;
	}
}
