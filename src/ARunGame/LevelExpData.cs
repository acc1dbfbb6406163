using System.Linq;
using U3DTools.StaticData;

namespace ARunGame
{
    public class LevelExpData : StaticDataBase<uint, SingleLevelExp>
    {
        /// <summary>
        /// Player level table keyed by level.
        /// </summary>
        public LevelExpData(string fileData) : base(fileData) { }

        public uint[] GetIDs()
        {
            return m_dicData.Keys.ToArray();
        }
    }
}
