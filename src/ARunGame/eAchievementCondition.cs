/*
 * Achievement conditions start at 1, so 0 names none; both are Infinity ones.
 */
namespace ARunGame
{
    public enum eAchievementCondition
    {
        eAchievementCondition_Infinity_RunDistance = 1,
        eAchievementCondition_Infinity_GoldCollect = 2,
    }
}
