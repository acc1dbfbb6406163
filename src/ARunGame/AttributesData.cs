/*
 * Holds SingleAttribute rows keyed by uint, parsed from fileData.
 */
using U3DTools.StaticData;

namespace ARunGame
{
    public class AttributesData : StaticDataBase<uint, SingleAttribute>
    {
        public AttributesData(string fileData) : base(fileData) { }
    }
}
