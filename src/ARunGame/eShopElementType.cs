namespace ARunGame
{
    /// <summary>
    /// What a shop or drop element gives; its data and count say which one and how many.
    /// </summary>
    public enum eShopElementType
    {
        eShopElementType_None = 0,
        eShopElementType_Gold = 1,
    }
}
