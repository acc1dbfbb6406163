/*
 * Holds SingleMapGridData rows keyed by uint and can list every key as an array.
 */
using System.Linq;
using U3DTools.StaticData;

namespace ARunGame
{
    public class MapGridsData : StaticDataBase<uint, SingleMapGridData>
    {
        public MapGridsData(string fileData) : base(fileData) { }

        public uint[] GetIDs()
        {
            return m_dicData.Keys.ToArray();
        }
    }
}
