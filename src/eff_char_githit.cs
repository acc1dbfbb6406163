/*
 * Plays a fade-in, hold, fade-out sequence on a child CanvasGroup each time the object is enabled,
 * then deactivates itself. OnEnable arms the fade-in phase. One timer is shared by all phases and
 * is reset to zero at each transition.
 */
using UnityEngine;

public class eff_char_githit : MonoBehaviour {

    public Transform m_Targettran;

    public float StartDurationTime;
    public float DurationTime;
    public float EndDurationTime;
    private float m_fCurrentTime;
    private CanvasGroup m_CanvasGroup;
    private bool m_bShowStart;
    private bool m_bShow;
    private bool m_bShowEnd;

	// Use this for initialization
	void Start () {
        // Overwrites any inspector value, so the final deactivation always applies to this object.
        m_Targettran = transform;
        m_CanvasGroup = GetComponentInChildren<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
        if (m_Targettran == null || m_CanvasGroup == null)
        {
            return;
        }
        m_fCurrentTime += Time.deltaTime;

        if (m_bShowStart)
        {
            // Alpha equals elapsed / StartDurationTime, clamped to 1.
            float changerate = Mathf.Lerp(0, 1f, m_fCurrentTime / StartDurationTime);
            m_CanvasGroup.alpha = changerate;

            if (m_fCurrentTime >= StartDurationTime)
            {
                m_bShowStart = false;
                m_bShow = true;
                m_fCurrentTime = 0f;
            }
        }

        // This check runs in the same frame that fade-in finishes, but the timer was just reset,
        // so the hold lasts a full DurationTime.
        if (m_fCurrentTime >= DurationTime)
        {
            if (m_bShow)
            {
                m_bShow = false;
                m_bShowEnd = true;
                m_fCurrentTime = 0f;
            }
        }

        if (m_bShowEnd)
        {
            // For example, with EndDurationTime 0.5 and 0.25 s elapsed, alpha is 0.5.
            float changerate = Mathf.Lerp(1f, 0, m_fCurrentTime / EndDurationTime);
            m_CanvasGroup.alpha = changerate;

            if (m_fCurrentTime >= EndDurationTime)
            {
                m_bShowEnd = false;
                m_bShow = false;
                m_bShowStart = false;
                m_fCurrentTime = 0f;
                // Deactivating runs OnDisable, which clears the phases. The next enable restarts
                // at fade-in.
                m_Targettran.gameObject.SetActive(false);
            }
        }
	}

    void OnEnable()
    {
        m_fCurrentTime = 0;
        m_bShowStart = true;
        m_bShow = false;
        m_bShowEnd = false;
    }

    void OnDisable()
    {
        m_fCurrentTime = 0;
        m_bShowStart = false;
        m_bShow = false;
        m_bShowEnd = false;
    }
}
