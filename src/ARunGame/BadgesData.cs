/*
 * Holds SingleBadgeData rows keyed by uint, parsed from fileData.
 */
using U3DTools.StaticData;

namespace ARunGame
{
    public class BadgesData : StaticDataBase<uint, SingleBadgeData>
    {
        public BadgesData(string fileData) : base(fileData) { }
    }
}
