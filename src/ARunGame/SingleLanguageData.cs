/*
 * Localized text row keyed by uint. GetString uses the language index to pick one entry from
 * m_Words, and falls back to the key as text when it cannot.
 */
using InParse;
using UnityEngine;
using U3DTools.StaticData;

namespace ARunGame {
    public class SingleLanguageData : StaticDataBase<uint, SingleLanguageData> {
        private string[] m_Words;

        public string GetString(int languageID) {
            if (m_Words == null || languageID >= m_Words.Length) {
                // An id missing from LanguageIDToLanguage logs an empty language.
                string language;
                StaticDataManager.LanguageIDToLanguage.TryGetValue(languageID, out language);
				Debuger.LogError("language data error! languageid = " + language + "-" + GetKey());                
				// For example, with three words and languageID 3, a row whose key is 1001 logs the
				// error and returns "1001".
				return GetKey().ToString();
            }
			return m_Words[languageID];
		}
    }
}
