using U3DTools.StaticData;

namespace ARunGame
{
    public class ItemsData : StaticDataBase<uint, SingleItemData>
    {
        /// <summary>
        /// Item table keyed by item ID.
        /// </summary>
        public ItemsData(string fileData) : base(fileData) { }
    }
}
