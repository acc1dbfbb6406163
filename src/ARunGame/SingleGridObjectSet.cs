/*
 * One grid-object row keyed by ID, describing an interactive object or an obstacle: touch range,
 * resource type, spawn probability, animation and display parameters, trigger settings, HP,
 * effects, length, attack, an AI parameter and a set ID. Init reads twenty-two columns in field
 * order, and the accessors only expose the stored values.
 */
using System;
using U3DTools.StaticData;

namespace ARunGame
{
    [Serializable]
    public class SingleGridObjectSet : ISingleStaticData<uint>
    {
        uint m_dwID;
        
        // 类型既 交互或者障碍
        eGridObjectType   m_eGridObjectType;

        // 可触摸范围
        int      m_iX;
        int      m_iY;
        int      m_iZ;

        // 资源类型 对应于 GridParamData
        int      m_iType;

        // 出现概率 总概率为 10000
        ushort   m_wProbability;

        // 获取模型后播放动画的参数
        int      m_iGetAnimateParam;

        // 获取模型后显示的参数
        int      m_iGetShowParam;

        // 播放的动画
        int      m_iShowParam;
        int      m_iAnimateParam;

        // 触发对象组合ID，当触发对象被触发的时候会设置触发对象数组中所有对应的对象
        uint     m_dwTriggerGroup;

        // 触发对象类型
        eTriggerObjectType   m_eTriggerObjectType;

        // 组
        byte     m_byGroup;

        // 触发器数量
        byte     m_byTriggerCount;

        // HP, 有障碍部分
        uint     m_dwHP;

        // 受伤特效
        uint     m_dwInjuredEffect;

        // 死亡特效
        uint     m_dwDeathEffect;

        // 长度
        uint     m_dwLength;

        // 攻击力
        uint     m_dwAttack;

        // 在出现怪物游戏模式时使用的AI参数
        int      m_iGetAIParam;

        uint     m_dwSetID;

        #region Public Accessors

        public eGridObjectType GridObjectType
        { get { return m_eGridObjectType; } }

        /// <summary>
        /// X, Y and Z are the three axes of the touch range noted on the fields.
        /// </summary>
        public int X
        { get { return m_iX; } }

        public int Y
        { get { return m_iY; } }

        public int Z
        { get { return m_iZ; } }

        public int Type
        { get { return m_iType; } }

        /// <summary>
        /// Against the stated total of 10000, a value of 2500 means a 25 percent chance.
        /// </summary>
        public ushort Probability
        { get { return m_wProbability; } }

        public int GetAnimateParam
        {  get { return m_iGetAnimateParam; } }

        public int GetShowParam
        {  get { return m_iGetShowParam; } }

        public int ShowParam
        { get { return m_iShowParam; } }

        public int AnimateParam
        { get { return m_iAnimateParam; } }

        public uint TriggerGroup
        { get { return m_dwTriggerGroup; } }

        public eTriggerObjectType TriggerObjectType
        { get { return m_eTriggerObjectType; } }

        public byte Group
        { get { return m_byGroup; } }

        public byte TriggerCount
        { get { return m_byTriggerCount; } }

        public uint HP
        { get { return m_dwHP; } }

        public uint InjuredEffect
        { get { return m_dwInjuredEffect; } }

        public uint DeathEffect
        { get { return m_dwDeathEffect; } }

        public uint Length
        { get { return m_dwLength; } }

        public uint Attack
        { get { return m_dwAttack; } }

        public int GetAIParam
        { get { return m_iGetAIParam; } }

        /// <summary>
        /// Exposes the final column that Init reads.
        /// </summary>
        public uint SetID
        { get { return m_dwSetID; } }

        #endregion

        #region ISingleStaticData

        public uint GetKey()
        {
            return m_dwID;
        }

        public void Init(DataRow dr)
        {
            // The order is fixed: the key first, then each field as declared, so the table's
            // columns must follow the same sequence.
            dr.Pull(ref m_dwID);
            dr.Pull(ref m_eGridObjectType);
            dr.Pull(ref m_iX);
            dr.Pull(ref m_iY);
            dr.Pull(ref m_iZ);
            dr.Pull(ref m_iType);
            // Probability is read as a ushort, so it can range from 0 to 65535 even though the
            // stated total is 10000.
            dr.Pull(ref m_wProbability);
            dr.Pull(ref m_iGetAnimateParam);
            dr.Pull(ref m_iGetShowParam);
            dr.Pull(ref m_iShowParam);
            dr.Pull(ref m_iAnimateParam);
            // Trigger group, trigger type, group and trigger count are read as a block after the
            // four animation and show parameters.
            dr.Pull(ref m_dwTriggerGroup);
            dr.Pull(ref m_eTriggerObjectType);
            dr.Pull(ref m_byGroup);
            dr.Pull(ref m_byTriggerCount);
            dr.Pull(ref m_dwHP);
            dr.Pull(ref m_dwInjuredEffect);
            dr.Pull(ref m_dwDeathEffect);
            dr.Pull(ref m_dwLength);
            dr.Pull(ref m_dwAttack);
            dr.Pull(ref m_iGetAIParam);
            // SetID is the last column; a new field needs its Pull at the matching column
            // position.
            dr.Pull(ref m_dwSetID);
        }

        #endregion
    }
}
