/*
 * Turns this object each frame to face Target, in the editor too because of ExecuteInEditMode, and
 * does nothing while Target is unset.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraLookAt : MonoBehaviour
{

    public Transform Target;

    private Transform m_trans;

    
    /// <summary>
    /// Caches transform on first access.
    /// </summary>
    private Transform TransSelf
    {
        get
        {
            if (!m_trans)
            {
                m_trans = this.transform;
            }
            return m_trans;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Target)
        {
            TransSelf.LookAt(Target);
        }
    }

   
}
