using UnityEngine;

public class BBBAA : MonoBehaviour {

    public Transform trans;

    // Use this for initialization
    void Start () {
		
	}
	
    /// <summary>
    /// Unity calls this only when press and release both land on this collider.
    /// </summary>
    public void OnMouseUpAsButton()
    {
        Debug.Log("ASDASD");
    }
	// Update is called once per frame
	void Update () {
		
	}
}
