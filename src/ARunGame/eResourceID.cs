namespace ARunGame
{
    /// <summary>
    /// Resource ids (ResourcesData) that the code names directly.
    /// </summary>
    public enum eResourceID : uint
    {
        eNormalGroupObject1 = 80701,
        eNormalGroupObject2 = 80702,
        eSpecialGroupObject1 = 80711,
        eSpecialGroupObject2 = 80712,
        eSpecialGroupObject3 = 80713,
    }
}
