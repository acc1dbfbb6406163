/*
 * One exit of a branch row, holding an exit ID and its probability.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    [Serializable]
    public class BranchExit
    {
        public uint m_dwExitID;

        // 概率
        public ushort m_wProbability;

        #region Public Accessors

        public uint ExitID
        { get { return m_dwExitID; } }

        public ushort Probability
        { get { return m_wProbability; } }

        #endregion

        /// <summary>
        /// Pulls the ID column, then the probability column; this order must match the table.
        /// </summary>
        public void Init(DataRow dr)
        {
            dr.Pull(ref m_dwExitID);
            dr.Pull(ref m_wProbability);
        }
    }
}
