using U3DTools.StaticData;

namespace ARunGame
{
    public class EquipData : StaticDataBase<uint, SingleEquipData>
    {
        /// <summary>
        /// Equipment table keyed by equipment ID.
        /// </summary>
        public EquipData(string fileData) : base(fileData) { }
    }
}
