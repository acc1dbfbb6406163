using UnityEngine;

public class ModifyRenderQueue : MonoBehaviour
{
    public int renderQueue = 0;
    // Use this for initialization
    void Awake()
    {
        var render = transform.GetComponent<Renderer>();
        // Changes the shared material, so every object using this material is drawn in the new
        // queue.
        if(render.sharedMaterial.renderQueue != renderQueue)
        {
            render.sharedMaterial.renderQueue = renderQueue;
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
