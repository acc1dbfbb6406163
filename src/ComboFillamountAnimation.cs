/*
 * Fills an Image toward a target at animateSpeed per second, only ever upward. SetValue starts the
 * animation, restarting from zero when the target is below the current value; ResetValue jumps
 * straight to a value and stops animating.
 */
using UnityEngine;
using UnityEngine.UI;

public class ComboFillamountAnimation : MonoBehaviour
{
    public Image image;
    public float animateSpeed = 2;
    float m_fTargetValue;
    float m_fNowValue;
    bool m_bAnimate = false;

    void Start()
    {
        if (!image)
            image = transform.GetComponent<Image>();
    }

    public void ResetValue(float f)
    {
        m_bAnimate = false;
        image.fillAmount = f;
        m_fTargetValue = f;
        m_fNowValue = f;
    }

    public void SetValue(float f)
    {
        // Example: at 0.8, SetValue(0.3) drops to 0, then takes 0.15 s to reach 0.3 at speed 2.
        if (m_fNowValue > f)
        {
            image.fillAmount = 0;
            m_fNowValue = 0;
        }

        m_fTargetValue = f;
        m_bAnimate = true;
    }

    void Update()
    {
        if (m_bAnimate)
        {
            m_fNowValue += Time.deltaTime * animateSpeed;
            if (m_fNowValue >= m_fTargetValue)
            {
                m_fNowValue = m_fTargetValue;
                m_bAnimate = false;
            }

            image.fillAmount = m_fNowValue;
        }
    }
}
