namespace ARunGame
{
    /// <summary>
    /// The player's daily tasks, one state for each row of the daily-task table.
    /// </summary>
    public class DailyTask : ActiveTaskListBase<DailyTaskState>
    {
        /// <summary>
        /// Only for a new player: every daily task of the table starts at no progress.
        /// </summary>
        public void InitData()
        {
            foreach (uint id in StaticDataManager.instance.dailyTasksData.GetIDs())
                AddTask(new DailyTaskState(id));
        }

        /// <summary>
        /// Adds the value to every daily task of that condition. No condition takes a parameter,
        /// so param is not read.
        /// </summary>
        public void OnDailyTask(eDailyTaskCondition condition, uint param, uint value)
        {
            AddProgress((DailyTaskState state) => { return state.Condition == condition; }, value);
        }
    }
}
