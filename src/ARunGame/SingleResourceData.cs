/*
 * Static-data row keyed by uint that adds no fields of its own.
 */
using U3DTools.StaticData;

namespace ARunGame {
    public class SingleResourceData : U3DTools.StaticData.StaticDataBase<uint,SingleResourceData> {
     
    }
}
