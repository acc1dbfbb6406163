using System;
using InParse;
using U3DTools.StaticData;

namespace ARunGame
{
    /// <summary>
    /// Row base: ID, Name and Description (language keys) lead the row.
    /// </summary>
    [Serializable]
    public class ObjectBase : ISingleStaticData<uint>
    {
        public uint ID;

        public uint Name;

        public uint Description;

        public uint GetKey()
        {
            return ID;
        }

        /// <summary>
        /// Pulls ID, Name and Description, then the public fields the derived classes declare.
        /// </summary>
        public virtual void Init(DataRow dr)
        {
            dr.Pull(ref ID);
            dr.Pull(ref Name);
            dr.Pull(ref Description);
            RowParser.ReadPublicFields(this, typeof(ObjectBase), dr);
        }
    }
}
