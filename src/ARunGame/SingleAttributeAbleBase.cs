/*
 * Base row type for entries keyed by an ID that carry a fixed set of eight attribute values.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    [Serializable]
    public abstract class SingleAttributeAbleBase : ISingleStaticData<uint>
    {
        public const int MAX_ATTRIBUTE_COUNT = 8;
        /// <summary>
        /// ID 不能为0
        /// </summary>
        protected uint m_dwID;

        /// <summary>
        /// 所有属性组合
        /// </summary>
        protected uint[] m_arrAttributes;
        
        #region Public Functions

        #region ISingleStaticData

        public uint GetKey()
        {
            return m_dwID;
        }

        #endregion

        public uint[] GetAttributes()
        {
            // Returns the stored array itself, so changes a caller makes affect the row.
            return m_arrAttributes;
        }

        public void Init(DataRow dr)
        {
            // The ID column comes first, then exactly eight attribute columns, which fill a new
            // array on every call.
            dr.Pull(ref m_dwID);

            m_arrAttributes = new uint[MAX_ATTRIBUTE_COUNT];
            for (int i = 0; i < MAX_ATTRIBUTE_COUNT; i++)
                dr.Pull(ref m_arrAttributes[i]);
        }

        #endregion
    }
}
