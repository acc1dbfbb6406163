using System.Linq;
using U3DTools.StaticData;

namespace ARunGame
{
    public class AchievementsData : StaticDataBase<uint, SingleAchievementData>
    {
        /// <summary>
        /// Achievement table keyed by achievement ID.
        /// </summary>
        public AchievementsData(string fileData) : base(fileData) { }

        public uint[] GetIDs()
        {
            return m_dicData.Keys.ToArray();
        }
    }
}
