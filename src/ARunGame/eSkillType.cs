/*
 * Skill types: 0 is None, 1 is Value and 2 is Skill.
 */
namespace ARunGame
{
    public enum eSkillType
    {
        eSkillType_None = 0,
        eSkillType_Value = 1,
        eSkillType_Skill = 2,
    }
}
