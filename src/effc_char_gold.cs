/*
 * Pulses two shader properties through a MaterialPropertyBlock on a 1.5 s cycle. For the first
 * 0.75 s the values ramp up; for the rest they ramp down.
 */
using UnityEngine;

public class effc_char_gold : MonoBehaviour {

    private Renderer m_Renderer;

    MaterialPropertyBlock block;

    float m_Offset;
    float m_FresnelIntensity;
    const float m_time = 1.5f;
    const float m_middletime = 0.75f;
    /// <summary>
    /// The per-frame steps below are fixed amounts, not scaled by deltaTime, so how fast the values
    /// reach their limits depends on frame rate.
    /// </summary>
    float m_currenttime;

	// Use this for initialization
	void Start () {
        m_Renderer = this.gameObject.GetComponent<Renderer>();
        block = new MaterialPropertyBlock();
        m_Offset = 0.015f;
        m_FresnelIntensity = 0;

        m_currenttime = 0;
	}
	
	// Update is called once per frame
	void Update () {
        m_currenttime = Time.deltaTime + m_currenttime;

        if (m_Renderer == null)
        {
            return;
        }
        // The cycle restarts once accumulated time passes 1.5 s.
        if (m_currenttime > m_time)
        {
            m_currenttime = 0;
        }

        if (m_currenttime <= m_middletime)
        {
            m_FresnelIntensity += 0.1f;
            m_Offset += 0.01f;


            // The Fresnel cap reuses the 1.5 constant. Starting from 0, it reaches that cap after
            // 15 frames, while the offset reaches 0.04 after 3.
            m_FresnelIntensity = Mathf.Min(m_FresnelIntensity, m_time);
            m_Offset = Mathf.Min(m_Offset, 0.04f);

            block.SetFloat("_FresnelIntensity", m_FresnelIntensity);
            block.SetFloat("_Offset", m_Offset);

        }
        else
        {
            m_FresnelIntensity -= 0.1f;
            m_Offset -= 0.02f;

            m_FresnelIntensity = Mathf.Max(m_FresnelIntensity, 0);
            m_Offset = Mathf.Max(m_Offset, 0.015f);

            block.SetFloat("_FresnelIntensity", m_FresnelIntensity);
            block.SetFloat("_Offset", m_Offset);

        }

        // The block overrides the properties for this renderer only, without creating a material
        // instance.
        m_Renderer.SetPropertyBlock(block);
	}
}
