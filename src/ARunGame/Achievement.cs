namespace ARunGame
{
    /// <summary>
    /// The player's achievements, one state for each row of the achievement table.
    /// </summary>
    public class Achievement : ActiveTaskListBase<AchievementState>
    {
        /// <summary>
        /// Only for a new player: every achievement of the table starts at no progress.
        /// </summary>
        public void InitData()
        {
            foreach (uint id in StaticDataManager.instance.achievementsData.GetIDs())
                AddTask(new AchievementState(id));
        }

        public uint[] GetAchievementIDs()
        {
            return GetIDs();
        }

        public AchievementState GetAchievement(uint id)
        {
            return GetTask(id);
        }

        /// <summary>
        /// Adds the value to every achievement of that condition. No condition takes a parameter,
        /// so param is not read.
        /// </summary>
        public void OnAchievement(eAchievementCondition condition, uint param, uint value)
        {
            AddProgress((AchievementState state) => { return state.Condition == condition; }, value);
        }
    }
}
