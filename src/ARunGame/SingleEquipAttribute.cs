/*
 * Equipment attribute row that uses the shared layout of an ID plus eight attributes, unchanged.
 */
using System;

namespace ARunGame
{
    [Serializable]
    public class SingleEquipAttribute : SingleAttributeAbleBase
    {
    }
}
