using System.Collections.Generic;
using UnityEngine;
using U3DTools.Utility;

namespace U3DTools.TimerSystem
{
    public class Timer
    {
        private static Timer m_instance = null;
        public static Timer instance
        {
            get
            {
                if (m_instance == null) m_instance = new Timer();
                return m_instance;
            }
        }

        private List<SingleTimer> m_lstTimers = new List<SingleTimer>();

        private Timer()
        {
            SupportBehaviour.instance.m_deleOnUpdate += OnUpdate;
        }

        /// <summary>
        /// bClearAble: whether ClearTimer (the end of a run) drops the timer. GridBlockBase passes
        /// false so an obstacle's self-destruct effect still goes back to its pool; MainScene's
        /// carousel and march-in timers take the default.
        /// </summary>
        public SingleTimer CreateTimer(bool bClearAble = true)
        {
            SingleTimer timer = new SingleTimer(bClearAble);
            m_lstTimers.Add(timer);
            return timer;
        }

        public void ClearTimer()
        {
            for (int i = 0; i < m_lstTimers.Count; ++i)
            {
                if (m_lstTimers[i].clearAble)
                    m_lstTimers[i].Stop();
            }
            m_lstTimers.RemoveAll(t => t.IsOver);
        }

        private void OnUpdate()
        {
            // A step may create or clear timers, so this frame runs the ones there were before it.
            SingleTimer[] arrTimers = m_lstTimers.ToArray();
            for (int i = 0; i < arrTimers.Length; ++i)
                arrTimers[i].Update(Time.deltaTime);
            m_lstTimers.RemoveAll(t => t.IsOver);
        }
    }
}
