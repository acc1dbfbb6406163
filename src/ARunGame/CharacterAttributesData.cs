using U3DTools.StaticData;

namespace ARunGame
{
    public class CharacterAttributesData : StaticDataBase<uint, SingleCharacterAttribute>
    {
        public CharacterAttributesData(string fileData) : base(fileData) { }

        /// <summary>
        /// The attribute IDs of the character at that level; the row must exist.
        /// </summary>
        public uint[] GetAttributes(uint characterID, byte level)
        {
            return m_dicData[characterID * 100 + level].GetAttributes();
        }
    }
}
