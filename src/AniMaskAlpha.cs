/*
 * Fades this object's own material instance: after m_StartTime seconds, each frame lowers the
 * shader float _Alpha by a fixed step, clamped at zero.
 */
using UnityEngine;

public class AniMaskAlpha : MonoBehaviour
{
    public float m_StartTime = 1.0f;
    public float m_AniSpeed = 1.0f;
    protected Material m_Mat;
    protected float m_DangQianTime;
    protected float m_ASpeed;
    private float Alpha = 1.0f;

    private void Start()
    {
        m_Mat = GetComponent<Renderer>().material;
        m_ASpeed = 1.0f / m_AniSpeed;
    }

    private void Update()
    {
		m_DangQianTime += Time.deltaTime;

        if (m_DangQianTime >= m_StartTime)
        {
            // The step is 1/m_AniSpeed per frame, not per second: with m_AniSpeed 4 the value
            // reaches 0 on the fourth frame.
            Alpha -= m_ASpeed;

            if (Alpha <= 0.0f) 
            {
                Alpha = 0.0f;
            }

            m_Mat.SetFloat("_Alpha", Alpha);
        }
    }
}
