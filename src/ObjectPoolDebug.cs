using ARunGame;
using UnityEngine;

[RequireComponent(typeof(UnityEngine.UI.Text))]
public class ObjectPoolDebug : MonoBehaviour {

    UnityEngine.UI.Text m_text;

	// Use this for initialization
	void Start () {
        m_text = transform.GetComponent<UnityEngine.UI.Text>();
	}
	
	// Update is called once per frame
	void Update () {
        // Rebuilds the string every frame to show live pool counts.
        m_text.text = string.Format("Pool Count : {0}, Total Cache Count : {1}", ObjectPoolManager.instance.GetPoolCount(),ObjectPoolManager.instance.GetTotalItemCount());
    }
}
