/*
 * Branch row that holds a style, a skybox resource, curve settings, a loop flag, and fixed tables
 * of exits and grid sets with probabilities. Init reads every column in declaration order and
 * always fills ten exit slots and ten grid-set slots; the separate count fields are stored but do
 * not limit how many slots are read.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    [Serializable]
    public class SingleBranchData : ISingleStaticData<uint>
    {
        /// <summary>
        /// Fixed slot counts; the table must hold exactly this many exit and set column pairs per
        /// row.
        /// </summary>
        private const byte MAX_EXIT_COUNT = 10;
        private const byte MAX_SET_COUNT = 10;

        uint    m_dwID;

        ushort  m_wStyleID;
        uint    m_dwSkyboxResourceID;

        // 用于生成中侧建筑使用
        int      m_iMidBuildingStyle;

        // 曲线规划水平结果
        int      m_iCurveX;

        // 曲线规划垂直结果
        int      m_iCurveY;

        // 是否循环
        bool     m_bIsLoop;

        // 出口要求数量
        byte     m_byExitCount;

        // 出口要求列表
        BranchExit[]  m_arrExits;

        // 块内容数
        byte     m_byGridSetCount;

        // 支线结构列表
        BranchGridSet[] m_arrGridSets;

        #region Public Accessors

        public ushort StyleID
        { get { return m_wStyleID; } }

        public uint SkyboxResourceID
        { get { return m_dwSkyboxResourceID; } }

        public int MidBuildingStyle
        { get { return m_iMidBuildingStyle; } }

        public int CurveX
        { get { return m_iCurveX; } }

        public int CurveY
        { get { return m_iCurveY; } }

        public bool IsLoop
        { get { return m_bIsLoop; } }

        public byte ExitCount
        {  get { return m_byExitCount; } }

        public BranchExit[] Exits
        {  get { return m_arrExits; } }

        public byte GridSetCount
        { get { return m_byGridSetCount; } }

        public BranchGridSet[] GridSets
        { get { return m_arrGridSets; } }

        #endregion

        #region ISingleStaticData

        public uint GetKey()
        {
            return m_dwID;
        }

        public void Init(DataRow dr)
        {
            dr.Pull(ref m_dwID);

            dr.Pull(ref m_wStyleID);
            dr.Pull(ref m_dwSkyboxResourceID);

            dr.Pull(ref m_iMidBuildingStyle);

            dr.Pull(ref m_iCurveX);
            dr.Pull(ref m_iCurveY);

            dr.Pull(ref m_bIsLoop);

            // The exit count is read before the slots; for example, a count of 3 still leaves ten
            // BranchExit objects, each consuming an ID column and a probability column.
            dr.Pull(ref m_byExitCount);
            m_arrExits = new BranchExit[MAX_EXIT_COUNT];
            for (int i = 0; i < MAX_EXIT_COUNT; i++)
            {
                m_arrExits[i] = new BranchExit();
                m_arrExits[i].Init(dr);
            }

            // This count follows the twenty exit columns, and the ten set slots add twenty more.
            dr.Pull(ref m_byGridSetCount);
            m_arrGridSets = new BranchGridSet[MAX_SET_COUNT];
            for (int i = 0; i < MAX_SET_COUNT; i++)
            {
                m_arrGridSets[i] = new BranchGridSet();
                m_arrGridSets[i].Init(dr);
            }
        }

        #endregion
    }
}
