/*
 * Fixed description of a drop: an element type, a data value, and a minimum and maximum count, all
 * set once by the constructor.
 */
namespace ARunGame
{
    public class DropPackageElement
    {
        eShopElementType m_eShopElementType;
        uint             m_dwShopData;
        /// <summary>
        /// Min and max are stored as given; the constructor does not compare them.
        /// </summary>
        uint             m_dwMinCount;
        uint             m_dwMaxCount;

        public DropPackageElement(eShopElementType eType, uint data, uint min, uint max)
        {
            m_eShopElementType = eType;
            m_dwShopData = data;
            m_dwMinCount = min;
            m_dwMaxCount = max;
        }

        public eShopElementType ShopElementType
        { get { return m_eShopElementType; } }

        public uint ShopData
        { get { return m_dwShopData; } }

        public uint MinCount
        { get { return m_dwMinCount; } }

        public uint MaxCount
        { get { return m_dwMaxCount; } }
    }
}
