using System;
using System.Collections.Generic;

namespace CEFRevitUtils
{
    /// <summary>
    /// Language and template-category data for the embedded page.
    /// </summary>
    public static class LocaleHelper
    {
        /// <summary>
        /// Host language names (the LanguageType names) and the page's locale codes.
        /// </summary>
        private static readonly Dictionary<string, string> s_languages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "English_USA", "en-US" },
            { "English_GB", "en-GB" },
            { "German", "de-DE" },
            { "Spanish", "es-ES" },
            { "French", "fr-FR" },
            { "Italian", "it-IT" },
            { "Dutch", "nl-NL" },
            { "Chinese_Simplified", "zh-CN" },
            { "Chinese_Traditional", "zh-TW" },
            { "Japanese", "ja-JP" },
            { "Korean", "ko-KR" },
            { "Russian", "ru-RU" },
            { "Czech", "cs-CZ" },
            { "Polish", "pl-PL" },
            { "Hungarian", "hu-HU" },
            { "Brazilian_Portuguese", "pt-BR" },
        };

        /// <summary>
        /// Converts a host language name to the page's locale code; an unknown name gives "en-US".
        /// </summary>
        public static string convertLanguage(string language)
        {
            string code;
            if (language != null && s_languages.TryGetValue(language, out code))
            {
                return code;
            }
            return "en-US";
        }

        /// <summary>
        /// Project template categories shown by the page, by key and display text.
        /// </summary>
        public static Dictionary<string, string> GetCategories()
        {
            return new Dictionary<string, string>
            {
                { "architectural", "Architectural" },
                { "structural", "Structural" },
                { "mechanical", "Mechanical" },
                { "electrical", "Electrical" },
                { "plumbing", "Plumbing" },
                { "construction", "Construction" },
            };
        }
    }
}
