/*
 * The conditions a star can ask for run from 1 to 9; 0, None, stands for no condition at all.
 */
namespace ARunGame
{
    public enum eStarCondition
    {
        eStarCondition_None = 0,
        eStarCondition_Gold = 1,
        eStarCondition_Item = 2,
        eStarCondition_Time = 3,
        eStarCondition_HP = 4,
        eStarCondition_Score = 5,
        eStarCondition_ObstacleKill = 6,
        eStarCondition_MonsterKill = 7,
        eStarCondition_Injure = 8,
        eStarCondition_ComboCount = 9,
    }
}
