using System.Linq;
using U3DTools.StaticData;

namespace ARunGame
{
    public class EquipLevelExpData : StaticDataBase<uint, SingleEquipLevelExp>
    {
        /// <summary>
        /// Equipment level table keyed by level.
        /// </summary>
        public EquipLevelExpData(string fileData) : base(fileData) { }

        public uint[] GetIDs()
        {
            return m_dicData.Keys.ToArray();
        }
    }
}
