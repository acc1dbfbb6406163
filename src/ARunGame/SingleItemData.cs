/*
 * Item row keyed by uint that holds icon, name and description ids plus a ushort count cap.
 */
using InParse;
using U3DTools.StaticData;

namespace ARunGame {
    public class SingleItemData : U3DTools.StaticData.StaticDataBase<uint, SingleItemData> {
        public uint Icon;
        public uint Name;
        public uint Description;
        public ushort MaxCount;
    }
}
