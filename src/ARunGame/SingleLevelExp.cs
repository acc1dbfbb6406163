/*
 * Player level requirement record; it inherits all its fields from SingleExpRequireBase.
 */
using U3DTools.StaticData;

namespace ARunGame {
    public class SingleLevelExp : SingleExpRequireBase {
    }
}
