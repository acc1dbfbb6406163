using UnityEngine;

namespace U3DTools.Utility
{
    /// <summary>
    /// Hands the analytics calls on to the component of the boot scene's "TDHelper" object, which
    /// keeps itself across scenes; it is looked up on each use.
    /// </summary>
    public class TalkingDataHelper
    {
        private static TalkingDataHelper m_instance = null;
        public static TalkingDataHelper instance
        {
            get
            {
                if (m_instance == null) m_instance = new TalkingDataHelper();
                return m_instance;
            }
        }

        public ITalkingData talkingData
        {
            get { return GameObject.Find("TDHelper").GetComponent<ITalkingData>(); }
        }

        public ITalkingDataMission talkingDataMission
        {
            get { return GameObject.Find("TDHelper").GetComponent<ITalkingDataMission>(); }
        }
    }
}
