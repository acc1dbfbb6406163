using System;
using U3DTools.StaticData;

namespace ARunGame
{
    /// <summary>
    /// The resources a resource needs loaded with it: a count, then that many resource IDs.
    /// </summary>
    [Serializable]
    public class SingleDependencyData : ISingleStaticData<uint>
    {
        public uint m_dwID;

        byte m_byCount;

        uint[] m_arrDependencies;

        public byte Count
        { get { return m_byCount; } }

        public uint[] Dependencies
        { get { return m_arrDependencies; } }

        public uint GetKey()
        {
            return m_dwID;
        }

        public void Init(DataRow dr)
        {
            dr.Pull(ref m_dwID);
            dr.Pull(ref m_byCount);
            m_arrDependencies = new uint[m_byCount];
            for (int i = 0; i < m_byCount; i++)
                dr.Pull(ref m_arrDependencies[i]);
        }
    }
}
