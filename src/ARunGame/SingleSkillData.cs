/*
 * Skill row keyed by uint holding text ids, an icon, the skill type, and integer cooldown and
 * duration.
 */
using U3DTools.StaticData;

namespace ARunGame {
    public class SingleSkillData : StaticDataBase<uint, SingleSkillData> {
        public uint Name;
        public uint Description;
        public uint Icon; //图标
        public eSkillType SkillType;
        public int Cooldown;
        public int Duration;
    }
}
