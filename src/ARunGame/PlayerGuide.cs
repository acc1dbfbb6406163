/*
 * Records which guide entrances the player has completed, one flag per eGameGuideEntrance value,
 * and saves the player file when a flag is set. The byte layout is a count, then each pair as an
 * Int32 key and a boolean.
 */
using System.Collections.Generic;
using System;
using U3DTools.Assets;

namespace ARunGame
{
    public class PlayerGuide : IByteAble, IConvertAble
    {
        Dictionary<eGameGuideEntrance, bool> m_dicGuideState = new Dictionary<eGameGuideEntrance, bool>();

        /// <summary>
        /// Adds a false flag for every enum value; calling it twice, or after Init, throws on the
        /// duplicate keys.
        /// </summary>
        public void InitData()
        {
            foreach (eGameGuideEntrance val in Enum.GetValues(typeof(eGameGuideEntrance)))
                m_dicGuideState.Add(val, false);
        }

        public bool CheckGuideState(eGameGuideEntrance gType)
        {
            // Throws if the type was never added by InitData or Init.
            return m_dicGuideState[gType];
        }

        public void SetGuideState(eGameGuideEntrance gType)
        {
            m_dicGuideState[gType] = true;
            PlayerManager.instance.SaveFile();
        }

        #region Save & Init

        public byte[] GetBytes()
        {
            List<byte> retList = new List<byte>();
            retList.AddRange(CustomConvert.GetBytes(m_dicGuideState.Count));

            foreach (var pair in m_dicGuideState)
            {
                retList.AddRange(CustomConvert.GetBytes((int)pair.Key));
                retList.AddRange(CustomConvert.GetBytes(pair.Value));
            }

            return retList.ToArray();
        }

        public void Init(List<byte> list)
        {
            int count = CustomConvert.GetInt32(list);
            for (var i = 0; i < count; ++i)
            {
                // Each key is stored as its Int32 enum value and cast back without a range check.
                int eGType = CustomConvert.GetInt32(list);
                bool done = CustomConvert.GetBoolean(list);
                m_dicGuideState.Add((eGameGuideEntrance)eGType, done);
            }
        }

        #endregion
    }
}
