/*
 * One achievement's state; the condition comes from its table row, not the save, and OnAchievement
 * matches on it.
 */
namespace ARunGame
{
    public class AchievementState : ActiveTaskStateBase
    {
        /// <summary>
        /// Left empty for loading: Init reads the ID and reruns InitData.
        /// </summary>
        public AchievementState()
        {
        }

        public AchievementState(uint id)
        {
            InitData(id);
        }

        public eAchievementCondition Condition { get; private set; }

        protected override void InitData(uint id)
        {
            SingleAchievementData data = StaticDataManager.instance.achievementsData.GetValue(id);
            Condition = data.Condition;
            SetData(id, data.Name, data.Description, data.RequireNum, data.RewardID);
        }
    }
}
