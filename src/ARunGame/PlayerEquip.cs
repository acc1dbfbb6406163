using System.Collections.Generic;
using System.Linq;

namespace ARunGame
{
    /// <summary>
    /// An equip of the player: its level follows the equip level-exp table, its attributes the
    /// equip attribute row of ID * 100 + level.
    /// </summary>
    public class PlayerEquip : ExpableObject
    {
        public PlayerEquip()
        {
        }

        /// <summary>
        /// The equip at the start of that level: Exp is the level's RequireExp.
        /// </summary>
        public PlayerEquip(uint id, byte level)
        {
            ID = id;
            Exp = StaticDataManager.instance.equipLevelExpData.GetValue(level).RequireExp;
            CalculateLevel();
        }

        /// <summary>
        /// The highest level whose RequireExp the Exp reaches; the attributes follow it.
        /// </summary>
        protected override byte CalculateLevel()
        {
            EquipLevelExpData data = StaticDataManager.instance.equipLevelExpData;
            Level = ReachedLevel(data.GetIDs().Select(data.GetValue));
            CalculateValue(StaticDataManager.instance.equipAttributes.GetValue(ID * 100 + Level).GetAttributes());
            return Level;
        }

        public override void Init(List<byte> list)
        {
            base.Init(list);
            CalculateLevel();
        }
    }
}
