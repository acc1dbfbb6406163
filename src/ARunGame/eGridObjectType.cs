namespace ARunGame
{
    /// <summary>
    /// The GridBlockBase subclass that a SingleGridObjectSet row stands for.
    /// </summary>
    public enum eGridObjectType
    {
        eGridObjectType_Bottom = 0,
        eGridObjectType_Item = 1,
        eGridObjectType_Obstacle = 2,
        eGridObjectType_BreakAble = 3,
        eGridObjectType_Plane = 4,
        eGridObjectType_Portal = 5,
        eGridObjectType_Boss = 6,
    }
}
