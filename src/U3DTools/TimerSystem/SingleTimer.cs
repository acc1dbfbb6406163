using System;
using System.Collections.Generic;

namespace U3DTools.TimerSystem
{
    /// <summary>
    /// Steps run one after another on Timer's update; time left over when a step ends goes on to
    /// the next one, so several steps can end in one frame.
    /// </summary>
    public class SingleTimer
    {
        private class Step
        {
            public float m_fDuration;
            public bool m_bEveryFrame;
            public Action<float> m_deleAction;
        }

        private List<Step> m_lstSteps = new List<Step>();
        private float m_fElapsed = 0;

        public bool clearAble { get; private set; }

        public bool IsOver
        {
            get { return m_lstSteps.Count == 0; }
        }

        public SingleTimer(bool bClearAble)
        {
            clearAble = bClearAble;
        }

        /// <summary>
        /// Runs when its turn comes, with 0.
        /// </summary>
        public SingleTimer DoDirectly(Action<float> action)
        {
            return AddStep(0, false, action);
        }

        /// <summary>
        /// Runs every frame with the time elapsed in this step, the last time with the duration.
        /// </summary>
        public SingleTimer PreFrame(float duration, Action<float> action)
        {
            return AddStep(duration, true, action);
        }

        public SingleTimer OneShot(float delay)
        {
            return AddStep(delay, false, null);
        }

        /// <summary>
        /// Runs once the delay has passed, with the delay.
        /// </summary>
        public SingleTimer OneShot(float delay, Action<float> action)
        {
            return AddStep(delay, false, action);
        }

        public void Stop()
        {
            m_lstSteps.Clear();
        }

        public void Update(float deltaTime)
        {
            m_fElapsed += deltaTime;
            while (m_lstSteps.Count > 0)
            {
                Step step = m_lstSteps[0];
                if (m_fElapsed < step.m_fDuration)
                {
                    if (step.m_bEveryFrame)
                        step.m_deleAction(m_fElapsed);
                    return;
                }
                m_lstSteps.RemoveAt(0);
                m_fElapsed -= step.m_fDuration;
                if (step.m_deleAction != null)
                    step.m_deleAction(step.m_fDuration);
            }
        }

        private SingleTimer AddStep(float duration, bool everyFrame, Action<float> action)
        {
            Step step = new Step();
            step.m_fDuration = duration;
            step.m_bEveryFrame = everyFrame;
            step.m_deleAction = action;
            m_lstSteps.Add(step);
            return this;
        }
    }
}
