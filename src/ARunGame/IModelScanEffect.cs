/*
 * Declares starting an effect that takes an onOver callback.
 */
using System;

namespace ARunGame
{
    public interface IModelScanEffect
    {
        void StartEffect(Action onOver);
    }
}
