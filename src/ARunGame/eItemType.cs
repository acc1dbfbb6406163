namespace ARunGame
{
    /// <summary>
    /// GridItem takes the last decimal digit of a row's Type as its item type.
    /// </summary>
    public enum eItemType
    {
        SmallGold = 1,
        BigGold = 2,
    }
}
