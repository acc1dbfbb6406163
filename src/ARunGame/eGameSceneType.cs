/*
 * No values are given, so Normal is 0 and Infinity is 1.
 */
namespace ARunGame
{
    public enum eGameSceneType
    {
        eGameSceneType_Normal,
        eGameSceneType_Infinity,
    }
}
