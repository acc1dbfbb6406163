/*
 * Shows m_Targettran for a timed window after this object is enabled, in up to two phases run one
 * after the other. Each phase waits out its interval, activates the target, and then deactivates
 * it when the phase's end time passes. At that point it clears its phase flag and restarts the
 * timer, so the second phase's interval counts from the end of the first. OnEnable and OnDisable
 * reset the timer and reload the phase flags from the public settings.
 */
using ARunGame;
using UnityEngine;


public class FlyFlash : MonoBehaviour
{
    public Transform m_Targettran = null;
    public bool EnabledFirst = false;
    public bool EnabledSecond = false;
    public float FirstIntervalTime = 0f;
    public float FirstDurationTime = 0f;
    public float SecondIntervalTime = 0f;
    public float SecondDurationTime = 0f;
    private float m_fCurrentTime;
    private bool m_bShow = false;
    private bool m_bTempEnabledFirst = false;
    private bool m_bTempEnabledSecond = false;
    void Start()
    {
        // The object starts inactive and needs something else to activate it; deactivating here
        // also runs OnDisable, which hides the target.
        gameObject.SetActive(false);
        // Durations become end times measured from the phase start: an interval of 1 and a
        // duration of 2 mean the target shows from 1 s to 3 s. Start runs once, so this sum is not
        // repeated when the object is re-enabled.
        FirstDurationTime += FirstIntervalTime;
        SecondDurationTime += SecondIntervalTime;
    }
    void Update()
    {
        if (m_Targettran == null)
            return;
        m_fCurrentTime += Time.deltaTime;
        if (m_bTempEnabledFirst)
        {
            ExecAction(ref m_bTempEnabledFirst,FirstIntervalTime, FirstDurationTime);
        }
        // Checked after the first phase in the same frame, so the second phase can begin on the
        // frame the first one ends.
        if (!m_bTempEnabledFirst && m_bTempEnabledSecond)
        {
            ExecAction(ref m_bTempEnabledSecond, SecondIntervalTime, SecondDurationTime);
        }
    }
    private void ExecAction(ref bool bEnabled, float fIntervalTime, float fDurationTime)
    {
        if (m_Targettran == null)
            return;
        if (m_fCurrentTime >= fIntervalTime && !m_bShow)
        {
            m_bShow = true;
            m_Targettran.gameObject.SetActive(true);
        }
        if (m_fCurrentTime > fDurationTime && m_bShow)
        {
            // ExecAction is only called while the flag is true, so this turns the phase off.
            bEnabled = !bEnabled;
            m_bShow = false;
            m_fCurrentTime = 0;
            m_Targettran.gameObject.SetActive(false);
        }
    }
    void OnEnable()
    {
        m_bShow = false;
        m_fCurrentTime = 0;
        m_bTempEnabledFirst = EnabledFirst;
        m_bTempEnabledSecond = EnabledSecond;
    }
    void OnDisable()
    {
        m_bShow = false;
        m_fCurrentTime = 0;
        m_bTempEnabledFirst = EnabledFirst;
        m_bTempEnabledSecond = EnabledSecond;
        if (m_Targettran != null)
            m_Targettran.gameObject.SetActive(false);
    }
}
