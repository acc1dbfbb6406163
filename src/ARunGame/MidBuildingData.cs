/*
 * Holds SingleMidBuildingData rows keyed by uint and collects uint arrays for the entries on the
 * left side or on the right side.
 */
using U3DTools.StaticData;

namespace ARunGame
{
    public class MidBuildingData : StaticDataBase<uint, SingleMidBuildingData>
    {
        public MidBuildingData(string fileData) : base(fileData) { }

        public uint[] GetLeftBuildings()
        {
            uint[] retData;
            // TryMatchValue is given a predicate on MidBuildingType; when it reports no match, an
            // exception is thrown instead of returning an empty array.
            if (m_dicData.TryMatchValue(out retData, (SingleMidBuildingData d) => { return d.MidBuildingType == eMidBuildingType.eMidBuildingType_Left; }))
            {
                return retData;
            }
            else
            {
                throw new System.Exception("Cant find any GetLeftBuildings");
            }
        }

        public uint[] GetRightBuildings()
        {
            uint[] retData;
            // Same as the left lookup, but with the right-side type.
            if (m_dicData.TryMatchValue(out retData, (SingleMidBuildingData d) => { return d.MidBuildingType == eMidBuildingType.eMidBuildingType_Right; }))
            {
                return retData;
            }
            else
            {
                throw new System.Exception("Cant find any GetRightBuildings");
            }
        }
    }
}
