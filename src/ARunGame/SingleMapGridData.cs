/*
 * Map grid row keyed by ID that holds a length, a height and a curve ID, read in that column
 * order.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    [Serializable]
    public class SingleMapGridData : ISingleStaticData<uint>
    {
        #region Private Vars

        uint m_dwID;

        /// <summary>
        /// Length is a ushort, so it ranges from 0 to 65535, while height is a signed int.
        /// </summary>
        ushort   m_wLength;
        int      m_iHeight;

        uint     m_dwCureveID;
        
        #endregion

        #region Public Functions

        #region ISingleStaticData

        public uint GetKey()
        {
            return m_dwID;
        }

        #endregion

        public ushort Length
        { get { return m_wLength;} }

        public int Height
        { get { return m_iHeight; } }

        public uint CureveID
        { get { return m_dwCureveID; } }

        public void Init(DataRow dr)
        {
            dr.Pull(ref m_dwID);
            dr.Pull(ref m_wLength);
            dr.Pull(ref m_iHeight);
            dr.Pull(ref m_dwCureveID);
        }

        #endregion
    }
}
