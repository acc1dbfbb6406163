/*
 * Declares one setter that passes a float value to an HP bar.
 */
namespace ARunGame
{
    public interface ICharacHPBarHelper
    {
        void SetHPBar(float fValue);
    }
}
