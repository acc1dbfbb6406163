/*
 * Declares one call that passes a ushort number to change.
 */
namespace ARunGame
{
    public interface ISceneNumTipHelper
    {
        void ChangeNum(ushort num);
    }
}
