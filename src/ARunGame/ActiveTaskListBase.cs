using System;
using System.Collections.Generic;
using System.Linq;
using U3DTools.Assets;

namespace ARunGame
{
    /// <summary>
    /// The player's task states keyed by task ID, saved with the player file; every change saves it.
    /// </summary>
    public abstract class ActiveTaskListBase<T> : IByteAble, IConvertAble where T : ActiveTaskStateBase, new()
    {
        private Dictionary<uint, T> m_dicTasks = new Dictionary<uint, T>();

        /// <summary>
        /// Replaces the state of a task already there.
        /// </summary>
        protected void AddTask(T task)
        {
            m_dicTasks[task.ID] = task;
        }

        protected uint[] GetIDs()
        {
            return m_dicTasks.Keys.ToArray();
        }

        protected T GetTask(uint id)
        {
            return m_dicTasks[id];
        }

        /// <summary>
        /// Adds the value to every task the match picks.
        /// </summary>
        protected void AddProgress(Func<T, bool> match, uint value)
        {
            foreach (T task in m_dicTasks.Values)
            {
                if (match(task))
                    task.AddProgress(value);
            }
            PlayerManager.instance.SaveFile();
        }

        /// <summary>
        /// True only the first time on a finished task.
        /// </summary>
        public bool GetReward(uint id)
        {
            if (!m_dicTasks[id].GetReward())
                return false;

            PlayerManager.instance.SaveFile();
            return true;
        }

        #region Save & Init

        /// <summary>
        /// Layout is a count followed by that many task states.
        /// </summary>
        public virtual byte[] GetBytes()
        {
            List<byte> retList = new List<byte>();
            retList.AddRange(CustomConvert.GetBytes(m_dicTasks.Count));
            foreach (T task in m_dicTasks.Values)
                retList.AddRange(task.GetBytes());
            return retList.ToArray();
        }

        public virtual void Init(List<byte> list)
        {
            int count = CustomConvert.GetInt32(list);
            for (var i = 0; i < count; ++i)
            {
                T task = new T();
                task.Init(list);
                AddTask(task);
            }
        }

        #endregion
    }
}
