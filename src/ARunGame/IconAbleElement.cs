/*
 * Base for displayable entries, holding title, icon, border and description values that are set
 * once by the constructor and only read afterwards.
 */
namespace ARunGame
{
    public class IconAbleElement
    {
        uint m_dwTittle;
        uint m_dwIcon;
        /// <summary>
        /// Filled from the constructor's bonder argument.
        /// </summary>
        int  m_iBorder;
        uint m_dwDescription;

        public IconAbleElement(uint tittle, uint icon, int bonder, uint description)
        {
            m_dwTittle = tittle;
            m_dwIcon = icon;
            m_iBorder = bonder;
            m_dwDescription = description;
        }

        public uint Tittle
        { get { return m_dwTittle; } }

        public uint Icon
        { get { return m_dwIcon; } }

        public int Border
        { get { return m_iBorder; } }

        public uint Description
        { get { return m_dwDescription; } }
    }
}
