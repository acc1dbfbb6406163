using System;
using System.Collections.Generic;
using U3DTools.Assets;

namespace ARunGame
{
    /// <summary>
    /// The player's daily tasks, one state for each row of the daily-task table. They start over
    /// on the first load of a new day.
    /// </summary>
    public class DailyTask : ActiveTaskListBase<DailyTaskState>
    {
        // The day the tasks were started, counted in days from 0001-01-01.
        private uint m_dwDay;

        private static uint Today
        {
            get { return (uint)(DateTime.Today.Ticks / TimeSpan.TicksPerDay); }
        }

        /// <summary>
        /// For a new player and on a new day: every daily task of the table starts at no progress.
        /// </summary>
        public void InitData()
        {
            m_dwDay = Today;
            foreach (uint id in StaticDataManager.instance.dailyTasksData.GetIDs())
                AddTask(new DailyTaskState(id));
        }

        public uint[] GetDailyTaskIDs()
        {
            return GetIDs();
        }

        public DailyTaskState GetDailyTask(uint id)
        {
            return GetTask(id);
        }

        /// <summary>
        /// Adds the value to every daily task of that condition. No condition takes a parameter,
        /// so param is not read.
        /// </summary>
        public void OnDailyTask(eDailyTaskCondition condition, uint param, uint value)
        {
            AddProgress((DailyTaskState state) => { return state.Condition == condition; }, value);
        }

        #region Save & Init

        /// <summary>
        /// Layout is the task states, then the day they were started.
        /// </summary>
        public override byte[] GetBytes()
        {
            List<byte> retList = new List<byte>(base.GetBytes());
            retList.AddRange(CustomConvert.GetBytes(m_dwDay));
            return retList.ToArray();
        }

        public override void Init(List<byte> list)
        {
            base.Init(list);
            // A save made before the day was kept ends here: its tasks start over.
            m_dwDay = list.Count > 0 ? CustomConvert.GetUInt32(list) : 0;
            if (m_dwDay != Today)
                InitData();
        }

        #endregion
    }
}
