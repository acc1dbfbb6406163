/*
 * Gives a Text a short "pop" whenever its string changes: scale jumps to 1.5 and eases back to 1
 * over half a second.
 */
using UnityEngine;

public class UITextAnimation : MonoBehaviour {
    public UnityEngine.UI.Text text;

    private RectTransform m_transText;
    private bool m_bHasChange;
    private float m_fAnimateStartTime;

    private string m_szCachedString;

	// Use this for initialization
	void Start () {
        // Falls back to a Text on this object; the lines below need one to exist.
        if (text == null)
        {
            text = transform.GetComponent<UnityEngine.UI.Text>();
        }

        m_transText = text.rectTransform;

        m_szCachedString = text.text;
	}
	
	// Update is called once per frame
	void Update () {
        // A new change restarts the animation even if one is still running.
        if(m_szCachedString != text.text)
        {
            m_bHasChange = true;
            m_fAnimateStartTime = Time.time;
            m_szCachedString = text.text;
        }

        if (m_bHasChange)
        {
            // For example, 0.25 s elapsed gives 0.5 and scale 1.25. Lerp clamps, so any rate of 1
            // or more leaves scale at 1.
            float fAnimateRate = (Time.time - m_fAnimateStartTime) / 0.5f;
            m_transText.localScale = Vector3.Lerp(new Vector3(1.5f, 1.5f, 1.5f), Vector3.one, fAnimateRate);

            if (fAnimateRate >= 1)
            {
                m_bHasChange = false;
            }
        }
	}
}
