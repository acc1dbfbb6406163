/*
 * Declares queries for jump and attack input and a float X axis.
 */
namespace ARunGame
{
    public interface IPlayerInput
    {
        bool GetJumpClick();
        bool GetAttackClick();
        bool GetJumpDown();
        float GetXAxis();
    }
}
