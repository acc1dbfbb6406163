/*
 * Badge row that, after the base columns, holds an icon, eight attribute values and four skill
 * values; PlayerBadge reads its attributes and skills from it.
 */
using U3DTools.StaticData;
using System;

namespace ARunGame
{
    [Serializable]
    public class SingleBadgeData : ObjectBase
    {
        #region Private Vars

        const int MAX_ATTRIBUTE_COUNT = 8;
        const int MAX_SKILL_COUNT = 4;

        uint m_dwIcon;

        /// <summary>
        /// 属性组合
        /// </summary>
        uint[] m_arrAttributes;

        /// <summary>
        /// 技能组合
        /// </summary>
        uint[] m_arrSkills;

        #endregion

        #region Public Functions

        public uint Icon
        {
            get { return m_dwIcon; }
        }

        public uint[] GetAttributes()
        {
            return m_arrAttributes;
        }

        public uint[] GetSkills()
        {
            return m_arrSkills;
        }

        public override void Init(DataRow dr)
        {
            // The base columns are read first, so the icon, attribute and skill columns must
            // follow them in that order.
            base.Init(dr);
            dr.Pull(ref m_dwIcon);

            m_arrAttributes = new uint[MAX_ATTRIBUTE_COUNT];
            for (int i = 0; i < MAX_ATTRIBUTE_COUNT; i++)
                dr.Pull(ref m_arrAttributes[i]);

            // Exactly four skill columns are consumed after the eight attribute columns.
            m_arrSkills = new uint[MAX_SKILL_COUNT];
            for (int i = 0; i < MAX_SKILL_COUNT; i++)
                dr.Pull(ref m_arrSkills[i]);
        }

        #endregion
    }
}
