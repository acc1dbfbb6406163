/*
 * Raises a shader float named _Amount on this object's renderer from 0, writing it through a
 * property block each frame until it reaches 1.
 */
using UnityEngine;

public class Dissolve : MonoBehaviour
{
    private Renderer m_Renderer;
    private MaterialPropertyBlock block;

    private float m_value = 0;
    // Use this for initialization
    void Start ()
    {
        m_Renderer = gameObject.GetComponent<Renderer>();
        block = new MaterialPropertyBlock();
    }
	
	// Update is called once per frame
	void Update ()
    {

        if (m_Renderer && m_value < 1f)
        {
            // Steps of 0.08 pass 1 on the thirteenth frame (0.96, then 1.04).
            m_value += 0.08f;

            block.SetFloat("_Amount", m_value);
            m_Renderer.SetPropertyBlock(block);
        }
    }

    void OnEnable()
    {
        m_value = 0;
    }

    void OnDisable()
    {
        m_value = 0;
    }
}
