/*
 * Maps numeric event ids to multicast handlers in one shared instance. AddEvent appends a handler
 * and CallEvent runs them all.
 */
using System;
using System.Collections.Generic;

namespace U3DTools.UISystem
{
    public class UIEventHandle
    {
        private static UIEventHandle m_instance = null;
        public static UIEventHandle instance
        {
            get
            {
                if (m_instance == null) m_instance = new UIEventHandle();
                return m_instance;
            }
        }

        private Dictionary<uint, Action> m_dicEvents = new Dictionary<uint, Action>();

        public void AddEvent(uint eventID, Action handler)
        {
            Action current;
            m_dicEvents.TryGetValue(eventID, out current);
            // For a new id, current is null, and null plus handler is just handler. Adding the
            // same handler twice makes it run twice.
            m_dicEvents[eventID] = current + handler;
        }

        public void CallEvent(uint eventID)
        {
            Action handler;
            // An id with no handlers is ignored silently.
            if (m_dicEvents.TryGetValue(eventID, out handler) && handler != null)
                handler();
        }
    }
}
