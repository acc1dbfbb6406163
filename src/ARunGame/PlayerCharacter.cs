using System.Collections.Generic;
using System.Linq;

namespace ARunGame
{
    /// <summary>
    /// A character the player owns: its level follows the level-exp table, its attributes the
    /// character attribute table at that level.
    /// </summary>
    public class PlayerCharacter : ExpableObject
    {
        public PlayerCharacter()
        {
        }

        /// <summary>
        /// The character at the start of that level: Exp is the level's RequireExp.
        /// </summary>
        public PlayerCharacter(uint id, byte level)
        {
            ID = id;
            Exp = StaticDataManager.instance.levelExpData.GetValue(level).RequireExp;
            CalculateLevel();
        }

        /// <summary>
        /// The highest level whose RequireExp the Exp reaches; the attributes follow it.
        /// </summary>
        protected override byte CalculateLevel()
        {
            LevelExpData data = StaticDataManager.instance.levelExpData;
            Level = ReachedLevel(data.GetIDs().Select(data.GetValue));
            CalculateValue(StaticDataManager.instance.characterAttributesData.GetAttributes(ID, Level));
            return Level;
        }

        public override void Init(List<byte> list)
        {
            base.Init(list);
            CalculateLevel();
        }
    }
}
