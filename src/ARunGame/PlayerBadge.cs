/*
 * Badge held by the player; the id constructor loads the badge's static row, passes its attribute
 * values to CalculateValue and keeps its skill values.
 */
using U3DTools.Assets;

namespace ARunGame
{
    public class PlayerBadge : AttributeBaseObject
    {
        public PlayerBadge()
        {
        }

        public PlayerBadge(uint id)
            : this()
        {
            ID = id;
            InitData();
        }

        public uint ID { get; protected set; }

        uint[] m_arrSkills = null;
        public uint GetSkill(int index)
        {
            return m_arrSkills[index];
        }

        /// <summary>
        /// Requires ID to be set first; until this runs, GetSkill has no array to index.
        /// </summary>
        public void InitData()
        {
            var data = StaticDataManager.instance.badgesData.GetValue(ID);
            CalculateValue(data.GetAttributes());

            m_arrSkills = data.GetSkills();
        }
    }
}
