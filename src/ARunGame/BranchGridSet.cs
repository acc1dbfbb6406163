/*
 * One grid-set entry of a branch row, holding a set ID and its probability.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    [Serializable]
    public class BranchGridSet
    {
        public uint m_dwSetID;

        // 概率
        public ushort m_wProbability;

        #region Public Accessors

        public uint SetID
        { get { return m_dwSetID; } }

        public ushort Probability
        { get { return m_wProbability; } }

        #endregion

        /// <summary>
        /// Pulls the set ID column, then the probability column, in table order.
        /// </summary>
        public void Init(DataRow dr)
        {
            dr.Pull(ref m_dwSetID);
            dr.Pull(ref m_wProbability);
        }
    }
}
