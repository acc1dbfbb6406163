using System.Linq;
using U3DTools.StaticData;

namespace ARunGame
{
    public class CharactersData : StaticDataBase<uint, SingleCharacterData>
    {
        /// <summary>
        /// Character table keyed by character ID.
        /// </summary>
        public CharactersData(string fileData) : base(fileData) { }

        public uint[] GetIDs()
        {
            return m_dicData.Keys.ToArray();
        }
    }
}
