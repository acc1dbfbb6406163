/*
 * Declares switches for a rush effect and getters for three screen-effect objects.
 */
using UnityEngine;

namespace ARunGame
{
    public interface ICameraEffectHelper
    {
        void DisableRushEffect();
        void EnableRushEffect();
        GameObject GetRingScreenEffect();
        GameObject GetGetHitScreenEffect();
        GameObject GetGoldComboScreenEffect();
    }
}
