/*
 * Grid style row keyed by ID that maps ushort style keys to resource IDs; GridStylesData searches
 * these rows by Type.
 */
using System;
using System.Collections.Generic;

using U3DTools.StaticData;

namespace ARunGame
{
    [Serializable]
    public class SingleGridStyleData : ISingleStaticData<uint>
    {
        #region Private Vars

        uint m_dwID;
        int  m_iType;

        byte m_byCount;
        Dictionary<ushort, uint> m_dicResources;

        #endregion

        #region Public Functions

        #region ISingleStaticData

        public uint GetKey()
        {
            return m_dwID;
        }

        #endregion

        public uint ID
        { get { return m_dwID; } }

        public int Type
        { get { return m_iType; } }

        public byte Count
        { get { return m_byCount; } }

        public Dictionary<ushort, uint> Resources
        { get { return m_dicResources; } }

        public void Init(DataRow dr)
        {
            dr.Pull(ref m_dwID);
            dr.Pull(ref m_iType);

            // The count byte sets how many key/value column pairs follow, so a row can hold 0 to
            // 255 pairs.
            dr.Pull(ref m_byCount);
            m_dicResources = new Dictionary<ushort, uint>();
            for (int i = 0; i < m_byCount; i++)
            {
                ushort k = 0;
                uint   v = 0;

                dr.Pull(ref k);
                dr.Pull(ref v);

                // Add throws if a row repeats a key; for example, a count of 2 with keys 1 and 1
                // fails on the second pair.
                m_dicResources.Add(k, v);
            }
        }

        #endregion
    }
}
