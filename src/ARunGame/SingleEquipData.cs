/*
 * Static-data record for equipment that holds an icon id, a debris id and a debris count.
 */
using U3DTools.StaticData;

namespace ARunGame {
    public class SingleEquipData : ObjectBase {
        public uint Icon;
        public uint DebrisID;
        public uint DebrisCount;
    }
}
