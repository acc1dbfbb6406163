/*
 * Holds SingleEquipAttribute rows keyed by uint, parsed from fileData.
 */
using U3DTools.StaticData;

namespace ARunGame
{
    public class EquipAttributes : StaticDataBase<uint, SingleEquipAttribute>
    {
        public EquipAttributes(string fileData) : base(fileData) { }
    }
}
