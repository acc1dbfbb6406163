/*
 * Adds an ID, an experience total and a level (starting at 1) to the attribute base. Only ID and
 * Exp are written as bytes; Level is left to the subclass's CalculateLevel.
 */
using U3DTools.Assets;
using System.Collections.Generic;
using System.Linq;

namespace ARunGame
{
    public abstract class ExpableObject : AttributeBaseObject, IByteAble, IConvertAble
    {
        protected const uint EXP_PERTIME = 1;

        public ExpableObject()
        {
            this.Level = 1;
        }

        public uint ID { get; protected set; }

        public uint Exp { get; protected set; }

        public byte Level { get; protected set; }

        /// <summary>
        /// Adds EXP_PERTIME and returns whatever CalculateLevel gives.
        /// </summary>
        public byte LevelUp()
        {
            return this.GainedExp(EXP_PERTIME);
        }

        protected virtual byte GainedExp(uint exp)
        {
            this.Exp += exp;
            return this.CalculateLevel();
        }

        protected abstract byte CalculateLevel();

        /// <summary>
        /// The highest level of the rows whose RequireExp the Exp reaches, at least 1.
        /// </summary>
        protected byte ReachedLevel(IEnumerable<SingleExpRequireBase> rows)
        {
            // Example: rows (level 2, needs 10) and (level 3, needs 30) with Exp 15 give 2; empty
            // rows give 1; row order does not matter.
            uint level = 1;
            foreach (SingleExpRequireBase row in rows)
                if (Exp >= row.RequireExp && row.Level > level)
                    level = row.Level;
            return (byte)level;
        }

        public virtual byte[] GetBytes()
        {
            List<byte> lstData = new List<byte>();
            lstData.AddRange(CustomConvert.GetBytes(this.ID));
            lstData.AddRange(CustomConvert.GetBytes(this.Exp));
            return lstData.ToArray();
        }

        /// <summary>
        /// Reads ID then Exp, the order GetBytes writes them.
        /// </summary>
        public virtual void Init(List<byte> list)
        {
            this.ID = CustomConvert.GetUInt32(list);
            this.Exp = CustomConvert.GetUInt32(list);
        }
    }
}
