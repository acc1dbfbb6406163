/*
 * Fades the "_BlendAmount" value on the renderer's shared material from 1 to 0 over duration
 * seconds after StartEffect, then invokes the callback once.
 */
using System;
using UnityEngine;
using ARunGame;

public class ModelBlackEffect : MonoBehaviour, IModelScanEffect
{
    public float duration = 0;
    Material m_mat = null;
    Action m_deleOnOver = null;
    bool m_bAnimate = false;
    float m_fStartTime = 0;

    void Awake()
    {
        m_mat = transform.GetComponent<Renderer>().sharedMaterial;
        if(m_mat)
            m_mat.SetFloat("_BlendAmount", 1);
    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (m_bAnimate)
        {
            // With duration 2 and 1 second elapsed, t is 0.5 and the blend is 0.5; Lerp clamps t,
            // so the blend stays at 0 past the end.
            float t = (Time.time - m_fStartTime) / duration;
            m_mat.SetFloat("_BlendAmount", Mathf.Lerp(1, 0, t));
            if (t >= 1)
            {
                m_bAnimate = false;
                if (m_deleOnOver != null)
                    m_deleOnOver();
            }
        }
	}

    public void StartEffect(Action onOver)
    {
        // Without a material the callback is not stored, so onOver never runs.
        if (!m_mat)
            return;
        m_deleOnOver = onOver;
        m_fStartTime = Time.time;
        m_bAnimate = true;
    }
}
