/*
 * Holds seven unsigned attribute totals (energy, max energy, attack, critical, clear gold, clear
 * score, revive), which are zero after construction and are rebuilt by subclasses through
 * CalculateValue. That method resets every total, then looks up each non-zero attribute ID in the
 * static attribute table and adds that entry's value to the total matching its type.
 */
using U3DTools.Assets;

namespace ARunGame
{
    public abstract class AttributeBaseObject
    {
        public AttributeBaseObject()
        {
            this.InitValue();
        }

        public uint Energy { get; private set; }

        public uint MaxEnergy { get; private set; }

        public uint Attack { get; private set; }

        public uint Critical { get; private set; }

        public uint ClearGold { get; private set; }

        public uint ClearScore { get; private set; }

        public uint Revive { get; private set; }

        private void InitValue()
        {
            Energy = 0;
            MaxEnergy = 0;
            Attack = 0;
            Critical = 0;
            ClearGold = 0;
            ClearScore = 0;
            Revive = 0;
        }

        /// <summary>
        /// Totals are rebuilt from zero on each call, so calling twice with the same IDs does not
        /// double them. Example: IDs {5, 0, 5}, where 5 is an Attack entry of value 3, gives Attack
        /// 6. Duplicate IDs count each time, and types outside the seven cases add nothing.
        /// </summary>
        protected void CalculateValue(uint[] attData)
        {
            this.InitValue();
            for (int i = 0; i < attData.Length; i++)
            {
                uint attributeID = attData[i];
                // Zero marks an empty slot and is skipped before any table lookup.
                if (attributeID == 0)
                {
                    continue;
                }

                SingleAttribute attribute = StaticDataManager.instance.attributesData.GetValue(attributeID);

                switch (attribute.AttributeType)
                {
                    case eAttributeType.eAttributeType_Energy:
                        this.Energy += attribute.Value;
                        break;
                    case eAttributeType.eAttributeType_MaxEnergy:
                        this.MaxEnergy += attribute.Value;
                        break;
                    case eAttributeType.eAttributeType_Attack:
                        this.Attack += attribute.Value;
                        break;
                    case eAttributeType.eAttributeType_Critical:
                        this.Critical += attribute.Value;
                        break;
                    case eAttributeType.eAttributeType_ClearGold:
                        this.ClearGold += attribute.Value;
                        break;
                    case eAttributeType.eAttributeType_ClearScore:
                        this.ClearScore += attribute.Value;
                        break;
                    case eAttributeType.eAttributeType_Revive:
                        this.Revive += attribute.Value;
                        break;
                }
            }
        }
    }
}
