using System;

namespace ARunGame
{
    /// <summary>
    /// A character's attribute IDs at one level; the ID is the character ID * 100 + the level.
    /// </summary>
    [Serializable]
    public class SingleCharacterAttribute : SingleAttributeAbleBase
    {
    }
}
