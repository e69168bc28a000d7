/*
 * Carries the new language; RepositorySettings raises LanguageChanged with it only when the value
 * actually changes.
 */
using System;

namespace ASRepository
{
    public class LanguageChangedEventArgs : EventArgs
    {
        public LanguageChangedEventArgs(eLanguageID language)
        {
            Language = language;
        }

        public eLanguageID Language { get; private set; }
    }
}
