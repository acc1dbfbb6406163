/*
 * Displayable drop entry that pairs icon data with a DropPackageElement, which describes what
 * drops, and with four possibility values.
 */
namespace ARunGame
{
    public class DropDataElement : IconAbleElement
    {
        DropPackageElement m_cDropPackageElement;
        /// <summary>
        /// The four possibility values are kept in constructor argument order, and GetPossibility
        /// indexes them directly.
        /// </summary>
        uint[] m_arrPossibility;

        public DropDataElement(uint tittle, uint icon, int bonder, uint description, eShopElementType eType, uint data, uint min, uint max, uint possibility1, uint possibility2, uint possibility3, uint possibility4)
            : base(tittle, icon, bonder, description)
        {
            m_cDropPackageElement = new DropPackageElement(eType, data, min, max);

            m_arrPossibility = new uint[4];
            m_arrPossibility[0] = possibility1;
            m_arrPossibility[1] = possibility2;
            m_arrPossibility[2] = possibility3;
            m_arrPossibility[3] = possibility4;
        }

        public DropPackageElement PackageElement
        {
            get { return m_cDropPackageElement; }
        }
        
        /// <summary>
        /// A valid index is 0 to 3; any other index throws IndexOutOfRangeException.
        /// </summary>
        public uint GetPossibility(int index)
        {
            return m_arrPossibility[index];
        }
    }
}
