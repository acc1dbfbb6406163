using System;
using System.Collections.Generic;
using U3DTools.Assets;

namespace ARunGame
{
    /// <summary>
    /// The player's state of one task row: progress counts up to RequireNum, which finishes the
    /// task; its reward is then taken once. Only ID, progress and state are saved; the rest comes
    /// from the task's table row.
    /// </summary>
    public abstract class ActiveTaskStateBase : IByteAble, IConvertAble
    {
        public uint ID { get; private set; }

        public uint Progress { get; private set; }

        public eTaskState TaskState { get; private set; }

        public uint Name { get; private set; }

        public uint Description { get; private set; }

        public uint RequireNum { get; private set; }

        public uint RewardID { get; private set; }

        /// <summary>
        /// Looks up the table row of the id and hands its columns to SetData.
        /// </summary>
        protected abstract void InitData(uint id);

        protected void SetData(uint id, uint name, uint description, uint requireNum, uint rewardID)
        {
            ID = id;
            Name = name;
            Description = description;
            RequireNum = requireNum;
            RewardID = rewardID;
        }

        /// <summary>
        /// Progress stops at RequireNum; a finished or rewarded task takes no more.
        /// </summary>
        public void AddProgress(uint value)
        {
            if (TaskState != eTaskState.eTaskState_Doing)
                return;

            Progress = (uint)Math.Min((ulong)Progress + value, RequireNum);
            if (Progress >= RequireNum)
                TaskState = eTaskState.eTaskState_Finished;
        }

        /// <summary>
        /// True only the first time on a finished task. The reward is the state change itself; no
        /// table gives RewardID a meaning on the C# side, Lua reads it for what it shows.
        /// </summary>
        public bool GetReward()
        {
            if (TaskState != eTaskState.eTaskState_Finished)
                return false;

            TaskState = eTaskState.eTaskState_Rewarded;
            return true;
        }

        #region Save & Init

        /// <summary>
        /// Layout is the ID, the progress and the state as an int.
        /// </summary>
        public byte[] GetBytes()
        {
            List<byte> retList = new List<byte>();
            retList.AddRange(CustomConvert.GetBytes(ID));
            retList.AddRange(CustomConvert.GetBytes(Progress));
            retList.AddRange(CustomConvert.GetBytes((int)TaskState));
            return retList.ToArray();
        }

        public void Init(List<byte> list)
        {
            InitData(CustomConvert.GetUInt32(list));
            Progress = CustomConvert.GetUInt32(list);
            TaskState = (eTaskState)CustomConvert.GetInt32(list);
        }

        #endregion
    }
}
