using U3DTools.StaticData;

namespace ARunGame
{
    public class LanguagesData : StaticDataBase<uint, SingleLanguageData>
    {
        private int m_iLanguageID;

        /// <summary>
        /// Text table keyed by text ID, one column per language (see StaticDataManager.LanguageIDToLanguage).
        /// </summary>
        public LanguagesData(string fileData) : base(fileData) { }

        public void SetLanguage(int languageID)
        {
            m_iLanguageID = languageID;
        }

        /// <summary>
        /// The text of the ID in the language SetLanguage chose; an unknown ID gives its own number
        /// as text, as a row with missing words does.
        /// </summary>
        public string GetString(uint id)
        {
            SingleLanguageData data = GetValue(id);
            return data == null ? id.ToString() : data.GetString(m_iLanguageID);
        }
    }
}
