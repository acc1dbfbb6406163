/*
 * One attribute row: an ID used as the lookup key, an attribute type and a value.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    [Serializable]
    public class SingleAttribute : ISingleStaticData<uint>
    {
        #region Private Vars

        uint m_dwID;

        eAttributeType m_eAttributeType;
        uint m_dwValue;

        #endregion

        #region Public Functions

        #region ISingleStaticData

        public uint GetKey()
        {
            return m_dwID;
        }

        #endregion

        public eAttributeType AttributeType
        {
            get { return m_eAttributeType; }
        }

        public uint Value
        {
            get { return m_dwValue; }
        }

        /// <summary>
        /// Reads three columns in a fixed order (ID, type, value); changing this order misaligns
        /// the fields with the table.
        /// </summary>
        public void Init(DataRow dr)
        {
            dr.Pull(ref m_dwID);
            dr.Pull(ref m_eAttributeType);
            dr.Pull(ref m_dwValue);
        }

        #endregion
    }
}
