/*
 * Shop entry that adds a price type and a price to the displayable item data built by
 * ShowAbleElement.
 */
namespace ARunGame
{
    public class ShopElement : ShowAbleElement
    {
        eShopPriceType m_eShopPriceType;
        uint m_dwPrice;

        /// <summary>
        /// The first seven arguments pass through to ShowAbleElement; only pType and price are kept
        /// here.
        /// </summary>
        public ShopElement(uint tittle, uint icon, int bonder, uint description, eShopElementType eType, uint data, uint count, eShopPriceType pType, uint price)
            : base(tittle, icon, bonder, description, eType, data, count)
        {
            m_eShopPriceType = pType;
            m_dwPrice = price;
        }

        public eShopPriceType ShopPriceType
        { get { return m_eShopPriceType; } }

        public uint Price
        { get { return m_dwPrice; } }
    }
}
