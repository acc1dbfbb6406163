/*
 * Builds a daily task from its static row: InitData looks up the ID, keeps Condition, and hands
 * name, description, required count and reward to SetData.
 */
namespace ARunGame
{
    public class DailyTaskState : ActiveTaskStateBase
    {
        public DailyTaskState()
        {
        }

        public DailyTaskState(uint id)
        {
            InitData(id);
        }

        public eDailyTaskCondition Condition { get; private set; }

        protected override void InitData(uint id)
        {
            SingleDailyTaskData data = StaticDataManager.instance.dailyTasksData.GetValue(id);
            Condition = data.Condition;
            SetData(id, data.Name, data.Description, data.RequireNum, data.RewardID);
        }
    }
}
