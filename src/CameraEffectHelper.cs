/*
 * Exposes inspector-assigned camera effects through ICameraEffectHelper: the rush effect is a
 * radial blur switched by enabling or disabling its component, and the three screen-effect
 * GameObjects are returned unchanged.
 */
using UnityEngine;
using ARunGame;

public class CameraEffectHelper : MonoBehaviour, ICameraEffectHelper
{
    public ImageEffect_RadialBlur RushEffect;

    /// <summary>
    /// The getters return these as assigned, null included.
    /// </summary>
    public GameObject RingScreenEffect;
    public GameObject GetHitScreenEffect;
    public GameObject GoldComboScreenEffect;

    #region ICameraEffectHelper Members

    public void DisableRushEffect()
    {
        RushEffect.enabled = false;
    }

    public void EnableRushEffect()
    {
        RushEffect.enabled = true;
    }

    public GameObject GetRingScreenEffect()
    {
        return RingScreenEffect;
    }

    public GameObject GetGetHitScreenEffect()
    {
        return GetHitScreenEffect;
    }

    public GameObject GetGoldComboScreenEffect()
    {
        return GoldComboScreenEffect;
    }
    #endregion
}
