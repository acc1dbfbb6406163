using System;

namespace ARunGame
{
    /// <summary>
    /// Daily task row.
    /// </summary>
    [Serializable]
    public class SingleDailyTaskData : SingleActiveTaskData<eDailyTaskCondition>
    {
    }
}
