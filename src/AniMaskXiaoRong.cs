/*
 * After m_StartTime seconds, lowers the material float _XiaoRong by 1/m_AniSpeed on every frame,
 * starting from 1.
 */
using UnityEngine;

public class AniMaskXiaoRong : MonoBehaviour
{
    public float m_StartTime = 1.0f;
    public float m_AniSpeed = 1.0f;
    protected Material m_Mat;
    protected float m_DangQianTime;
	protected float m_ASpeed;
    private float XiaoRong = 1.0f;

    private void Start()
    {
        m_Mat = GetComponent<Renderer>().material;
		m_ASpeed = 1.0f / m_AniSpeed;
    }

    private void Update()
    {
        m_DangQianTime += Time.deltaTime;

        if (m_DangQianTime >= m_StartTime ) 
        {
            // There is no clamp here, so the value keeps falling below zero for as long as the
            // component updates.
            XiaoRong -= m_ASpeed;

            m_Mat.SetFloat("_XiaoRong", XiaoRong);
        }
    }
}
