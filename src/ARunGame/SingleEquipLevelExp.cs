/*
 * Level requirement record for equipment; it inherits all its fields from SingleExpRequireBase.
 */
using U3DTools.StaticData;

namespace ARunGame {
    public class SingleEquipLevelExp : SingleExpRequireBase {
    }
}
