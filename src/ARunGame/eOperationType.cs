/*
 * Operation types; eAccelerometer is a second name for Sensor, which is 1.
 */
namespace ARunGame
{
    public enum eOperationType
    {
        eOperationType_None = 0,
        eOperationType_Sensor = 1,
        eOperationType_Key = 2,

        eAccelerometer = eOperationType_Sensor,
    }
}
