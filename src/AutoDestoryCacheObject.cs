/*
 * Hands its object to ObjectPoolManager.DestroyObject once it has been enabled for ValueTime
 * seconds; the timer restarts on each enable and disable, so every activation counts from zero.
 */
using UnityEngine;

public class AutoDestoryCacheObject : MonoBehaviour
{
    public float ValueTime = 1.0f;
    private Transform m_Tran = null;
    private float m_fCurrentTime = 0.0f;

    void Start()
    {
        m_Tran = transform;
    }

    void Update()
    {
        if(m_Tran == null)
            return;

        m_fCurrentTime += Time.deltaTime;

        if( m_fCurrentTime >= ValueTime )
        {
            ARunGame.ObjectPoolManager.instance.DestroyObject(m_Tran.gameObject);    
        }
    }

    void OnEnable()
    {
        m_fCurrentTime = 0.0f;
    }

    void OnDisable()
    {
        m_fCurrentTime = 0.0f;
    }
}
