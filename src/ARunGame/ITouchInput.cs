/*
 * Declares switches that turn touch and rotation on and off.
 */
namespace ARunGame
{
    public interface ITouchInput
    {
        void EnableTouch();
        void DisableTouch();
        void EnableRotate();
        void DisableRotate();
    }
}
