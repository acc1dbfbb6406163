/*
 * Displayable item that adds a ShopPackageElement, built from the type, data and count arguments,
 * to the icon data of IconAbleElement.
 */
namespace ARunGame
{
    public class ShowAbleElement : IconAbleElement
    {
        ShopPackageElement m_cShopPackageElement;

        public ShowAbleElement(uint tittle, uint icon, int bonder, uint description, eShopElementType eType, uint data, uint count)
            : base(tittle, icon, bonder, description)
        {
            m_cShopPackageElement = new ShopPackageElement(eType, data, count);
        }

        public ShopPackageElement PackageElement
        {
            get { return m_cShopPackageElement; }
        }
    }
}
