/*
 * Holds SingleBranchData rows keyed by uint, parsed from fileData.
 */
using U3DTools.StaticData;

namespace ARunGame
{
    public class BranchsData : StaticDataBase<uint, SingleBranchData>
    {
        public BranchsData(string fileData) : base(fileData) { }
    }
}
