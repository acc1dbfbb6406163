using System;

namespace ARunGame
{
    /// <summary>
    /// Character row; Model is the resource of its 3D model.
    /// </summary>
    [Serializable]
    public class SingleCharacterData : ObjectBase
    {
        public uint Icon;

        public uint Model;
    }
}
