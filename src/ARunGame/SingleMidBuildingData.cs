/*
 * Defines the left/right side enum and the middle building row, which holds a resource, a style, a
 * length and a side and is keyed by ID. MidBuildingData filters these rows by side.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    public enum eMidBuildingType
    {
        /// <summary>
        /// As the first member, Left is the enum's default value 0.
        /// </summary>
        eMidBuildingType_Left,
        eMidBuildingType_Right
    }

    [Serializable]
    public class SingleMidBuildingData : ISingleStaticData<uint>
    {
        uint m_dwID;

        // 资源，如果需要微调可以使用
        uint m_dwResourceID;

        // 风格，不同的城市风格，游戏开始建立时选择风格
        int m_iStyle;

        // 长度
        ushort m_wLength;

        // 类型
        eMidBuildingType m_eMidBuildingType;

        #region Public Accessors

        public uint ResourceID
        { get { return m_dwResourceID; } }
        public int Style
        { get { return m_iStyle; } }

        public ushort Length
        { get { return m_wLength; } }

        public eMidBuildingType MidBuildingType
        { get { return m_eMidBuildingType; } }

        #endregion

        #region ISingleStaticData

        public uint GetKey()
        {
            return m_dwID;
        }

        /// <summary>
        /// The columns are ID, resource, style, length and side; the side comes last and decides
        /// which building list the row falls into.
        /// </summary>
        public void Init(DataRow dr)
        {
            dr.Pull(ref m_dwID);
            dr.Pull(ref m_dwResourceID);
            dr.Pull(ref m_iStyle);
            dr.Pull(ref m_wLength);
            dr.Pull(ref m_eMidBuildingType);
        }

        #endregion
    }
}
