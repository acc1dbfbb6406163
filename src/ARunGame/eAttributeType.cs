/*
 * Attribute types numbered from 0; energy and its maximum come first, revive last.
 */
namespace ARunGame
{
    public enum eAttributeType
    {
        eAttributeType_Energy = 0,
        eAttributeType_MaxEnergy = 1,
        eAttributeType_Attack = 2,
        eAttributeType_Critical = 3,
        eAttributeType_ClearGold = 4,
        eAttributeType_ClearScore = 5,
        eAttributeType_Revive = 6,
    }
}
