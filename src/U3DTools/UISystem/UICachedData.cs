/*
 * Holds loosely typed values under numeric ids in one shared instance made on first use. SetValue
 * overwrites any earlier value for the same id.
 */
using System.Collections.Generic;

namespace U3DTools.UISystem
{
    /// <summary>
    /// Values the game leaves for the dialogs to read.
    /// </summary>
    public class UICachedData
    {
        private static UICachedData m_instance = null;
        public static UICachedData instance
        {
            get
            {
                if (m_instance == null) m_instance = new UICachedData();
                return m_instance;
            }
        }

        private Dictionary<uint, object> m_dicValues = new Dictionary<uint, object>();

        public void SetValue(uint cacheID, object value)
        {
            m_dicValues[cacheID] = value;
        }

        public object GetValue(uint cacheID)
        {
            object value;
            // A missing id gives null instead of throwing, so a reader cannot tell it from a
            // stored null.
            m_dicValues.TryGetValue(cacheID, out value);
            return value;
        }
    }
}
