/*
 * Lookup table of SingleSkillData rows keyed by uint.
 */
using U3DTools.StaticData;

namespace ARunGame {
    public class SkillsData : StaticDataManagerBase<uint, SingleSkillData> {
    }
}
