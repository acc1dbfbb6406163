/*
 * Hitting a Trigger breakable sets off the Triggered blocks of its group; None blocks play no
 * part.
 */
namespace ARunGame
{
    public enum eTriggerObjectType
    {
        eTriggerObjectType_None = 0,
        eTriggerObjectType_Trigger = 1,
        eTriggerObjectType_Triggered = 2,
    }
}
