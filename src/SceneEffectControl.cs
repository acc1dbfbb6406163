using UnityEngine;

public class SceneEffectControl : MonoBehaviour
{
    public bool ModelScale = false;
    public float ScaleDurationTime;
    public float MaxScaleValue = 1;
    private Transform m_Targettran;
    private float m_fCurrentTime = 0;

    // Use this for initialization
    void Start()
    {
        m_Targettran = transform;
    }

    // Update is called once per frame
    void Update()
    {
        if (m_Targettran == null)
        {
            return;
        }
        m_fCurrentTime += Time.deltaTime;

        // The lerp factor is the elapsed share of ScaleDurationTime, so full size is reached at its end.
        if (ModelScale && m_fCurrentTime <= ScaleDurationTime)
        {
            m_Targettran.localScale = Vector3.Lerp(new Vector3(0.1f, 0.1f, 0.1f), Vector3.one, m_fCurrentTime / ScaleDurationTime);
            // This check only succeeds when the time lands exactly on ScaleDurationTime; otherwise
            // the else branch hides the object on the next frame.
            if (m_fCurrentTime >= ScaleDurationTime)
            {
                m_Targettran.gameObject.SetActive(false);
            }
        }
        else
        {
            // Also runs when ModelScale is false, so the object hides on its first Update.
            m_Targettran.gameObject.SetActive(false);
        }
    }

    void OnEnable()
    {
        m_fCurrentTime = 0;
    }

    private void OnDisable()
    {
        if (m_Targettran)
        {
            // Resets to the small starting scale so the next enable grows from it.
            m_Targettran.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        }
        m_fCurrentTime = 0;
    }
}
