using System;
using U3DTools.StaticData;

namespace ARunGame
{
    /// <summary>
    /// Level row keyed by level: a level is reached when the experience reaches RequireExp;
    /// RequireGold is its gold cost.
    /// </summary>
    [Serializable]
    public class SingleExpRequireBase : ISingleStaticData<uint>
    {
        public uint Level;

        public uint RequireExp;

        public uint RequireGold;

        public uint GetKey()
        {
            return Level;
        }

        public void Init(DataRow dr)
        {
            dr.Pull(ref Level);
            dr.Pull(ref RequireExp);
            dr.Pull(ref RequireGold);
        }
    }
}
