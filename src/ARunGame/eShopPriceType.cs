namespace ARunGame
{
    /// <summary>
    /// What a shop element is paid with; the value is also the index of its title sprite.
    /// </summary>
    public enum eShopPriceType
    {
        eShopPriceType_Gold = 0,
        eShopPriceType_Money = 1,
    }
}
