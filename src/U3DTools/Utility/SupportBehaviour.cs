/*
 * Relays Unity's per-frame Update and LateUpdate to plain C# delegates. It does this through one
 * component, created on first access on its own object kept across scene loads. Timer, for one,
 * adds its frame step to m_deleOnUpdate.
 */
using System;
using UnityEngine;

namespace U3DTools.Utility
{
    /// <summary>
    /// The one behaviour, kept across scenes, through which plain classes get the frame updates.
    /// </summary>
    public class SupportBehaviour : MonoBehaviour
    {
        private static SupportBehaviour m_instance = null;
        public static SupportBehaviour instance
        {
            get
            {
                // Only the static field is checked, so a SupportBehaviour placed in a scene by
                // hand is not found, and a second one is made.
                if (m_instance == null)
                {
                    GameObject obj = new GameObject("SupportBehaviour");
                    GameObject.DontDestroyOnLoad(obj);
                    m_instance = obj.AddComponent<SupportBehaviour>();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Public fields, so callers combine handlers with +=. A handler that throws stops the rest
        /// for that frame.
        /// </summary>
        public Action m_deleOnUpdate;
        public Action m_deleOnLateUpdate;

        void Update()
        {
            if (m_deleOnUpdate != null)
                m_deleOnUpdate();
        }

        void LateUpdate()
        {
            if (m_deleOnLateUpdate != null)
                m_deleOnLateUpdate();
        }
    }
}
