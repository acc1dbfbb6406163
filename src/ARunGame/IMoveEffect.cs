/*
 * Declares a pair of calls that start and stop an effect.
 */
namespace ARunGame
{
    public interface IMoveEffect
    {
        void EffectStart();
        void EffectStop();
    }
}
