/*
 * Daily task conditions are numbered from 1, and all three of them are Infinity ones.
 */
namespace ARunGame
{
    public enum eDailyTaskCondition
    {
        eDailyTaskCondition_Infinity_RunDistance_NoInjury = 1,
        eDailyTaskCondition_Infinity_RunTime = 2,
        eDailyTaskCondition_Infinity_GoldCollect = 3,
    }
}
