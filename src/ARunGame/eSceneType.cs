namespace ARunGame
{
    /// <summary>
    /// A scene's state for the player. The Lua names and SingleSceneIcon's names share the values.
    /// </summary>
    public enum eSceneType
    {
        eSceneType_None = 0,
        eSceneType_Locked = 1,
        eSceneType_Unlocked = 2,
        eSceneType_Pass = 3,
        eSceneType_OneStars = 4,
        eSceneType_TwoStars = 5,
        eSceneType_ThreeStars = 6,

        NotActive = eSceneType_None,
        Locked = eSceneType_Locked,
        Newest = eSceneType_Unlocked,
        PassedEnd = eSceneType_Pass,
        PassedDead = eSceneType_OneStars,
        PassedStar2 = eSceneType_TwoStars,
        PassedStar3 = eSceneType_ThreeStars,
    }
}
