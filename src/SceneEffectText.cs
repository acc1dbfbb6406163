/*
 * On each enable, this can snap to CurrentScaleValue and scale toward a fixed 1.5 over
 * ScaleDurationTime. After that it can move by MoveDistance over MoveDurationTime. Disabling
 * restores the position captured at enable.
 */
using UnityEngine;

public class SceneEffectText : MonoBehaviour
{
    public bool IsScale = false;
    public float ScaleDurationTime;
    public bool IsMove = false;
    public float MoveDurationTime;
    public Vector3 CurrentScaleValue = Vector3.zero;
    public Vector3 MoveDistance = Vector3.zero;
    private Transform m_Targettran;//目标对象
    private float m_fCurrentTime = 0;//当前时间
    private bool m_bScale = false;
    private bool m_bMove = false;
    private Vector3 m_vTargetPosition = Vector3.zero;
    private Vector3 m_voriginalPosition = Vector3.zero;
    private Vector3 MinScaleValue = new Vector3(1.5f, 1.5f, 1.5f);

    void Awake()
    {
        // Awake runs before OnEnable, so OnEnable already sees a target here.
        m_Targettran = transform;
    }

    void Start()
    {

    }

    void Update()
    {
        if (m_Targettran == null)
        {
            return;
        }

        m_fCurrentTime += Time.deltaTime;

        if (m_bScale)
        {
            if (m_fCurrentTime <= ScaleDurationTime)
            {
                m_Targettran.localScale = Vector3.Lerp(CurrentScaleValue, MinScaleValue, m_fCurrentTime / ScaleDurationTime);
            }
            else
            {
                m_bScale = false;
                // Resetting the timer lets the move phase time itself from zero.
                m_fCurrentTime = 0;
            }

        }

        // The move waits for scaling to finish, so the phases run one after the other.
        if (!m_bScale && m_bMove)
        {
            if (m_fCurrentTime <= MoveDurationTime)
            {
                // With MoveDistance (0,1,0) and MoveDurationTime 2, after one second the object is
                // 0.5 above its start.
                m_Targettran.position = Vector3.Lerp(m_voriginalPosition, m_vTargetPosition, m_fCurrentTime / MoveDurationTime);
            }
            else
            {
                m_bMove = false;
                m_fCurrentTime = 0;
            }
        }
    }

    void OnEnable()
    {
        //初始化
        if (m_Targettran != null)
        {
            if (IsScale)
            {
                m_Targettran.localScale = CurrentScaleValue;
            }

            m_voriginalPosition = m_Targettran.position;
            m_Targettran.position = m_voriginalPosition;
            m_vTargetPosition = m_Targettran.position + MoveDistance;
        }

        m_fCurrentTime = 0;
        m_bScale = IsScale;
        m_bMove = IsMove;

    }

    private void OnDisable()
    {
        // A later enable therefore starts the move from the same place.
        m_Targettran.position = m_voriginalPosition;
        m_fCurrentTime = 0;
    }
}
