/*
 * Fixed record of what a shop item gives: an element type, a data value and a count, set only by
 * the constructor.
 */
namespace ARunGame
{
    public class ShopPackageElement
    {
        eShopElementType m_eShopElementType;
        uint             m_dwShopData;
        /// <summary>
        /// A single fixed count, unlike the min and max range in DropPackageElement.
        /// </summary>
        uint             m_dwCount;

        public ShopPackageElement(eShopElementType eType, uint data, uint count)
        {
            m_eShopElementType = eType;
            m_dwShopData = data;
            m_dwCount = count;
        }

        public eShopElementType ShopElementType
        { get { return m_eShopElementType; } }

        public uint ShopData
        { get { return m_dwShopData; } }

        public uint Count
        { get { return m_dwCount; } }
    }
}
