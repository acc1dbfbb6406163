namespace U3DTools.UISystem
{
    /// <summary>
    /// The dialogs themselves are Lua's; this keeps which one the game asked for last.
    /// </summary>
    public class UIManager
    {
        private static UIManager m_instance = null;
        public static UIManager instance
        {
            get
            {
                if (m_instance == null) m_instance = new UIManager();
                return m_instance;
            }
        }

        public uint LastDialog { get; private set; }

        public void ShowDialog(uint dialogID)
        {
            LastDialog = dialogID;
        }
    }
}
