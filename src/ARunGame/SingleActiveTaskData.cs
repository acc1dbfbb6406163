/*
 * Holds one task row from static data: Init pulls six fields from a DataRow, the read-only
 * properties expose them, and GetKey gives the ID as the table key. Derived rows pick the
 * condition type, as the achievement and daily task rows do.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    /// <summary>
    /// Task row: reaching RequireNum of the condition earns the reward.
    /// </summary>
    [Serializable]
    public abstract class SingleActiveTaskData<TCondition> : ISingleStaticData<uint>
    {
        uint m_dwID;
        uint m_dwName;
        uint m_dwDescription;
        TCondition m_eCondition;
        uint m_dwRequireNum;
        uint m_dwRewardID;

        public uint ID
        { get { return m_dwID; } }

        public uint Name
        { get { return m_dwName; } }

        public uint Description
        { get { return m_dwDescription; } }

        public TCondition Condition
        { get { return m_eCondition; } }

        public uint RequireNum
        { get { return m_dwRequireNum; } }

        public uint RewardID
        { get { return m_dwRewardID; } }

        public uint GetKey()
        {
            return m_dwID;
        }

        public void Init(DataRow dr)
        {
            // Fields are pulled in the table's column order, so reordering these lines would
            // misread every row.
            dr.Pull(ref m_dwID);
            dr.Pull(ref m_dwName);
            dr.Pull(ref m_dwDescription);
            dr.Pull(ref m_eCondition);
            dr.Pull(ref m_dwRequireNum);
            dr.Pull(ref m_dwRewardID);
        }
    }
}
