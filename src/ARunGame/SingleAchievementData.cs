using System;

namespace ARunGame
{
    /// <summary>
    /// Achievement row.
    /// </summary>
    [Serializable]
    public class SingleAchievementData : SingleActiveTaskData<eAchievementCondition>
    {
    }
}
