namespace ARunGame
{
    /// <summary>
    /// The guides a player sees once; the value is the guide id that Lua's GuideEnter takes.
    /// </summary>
    public enum eGameGuideEntrance
    {
        eGameGuideEntrance_FirstEnterGame = 1,
    }
}
