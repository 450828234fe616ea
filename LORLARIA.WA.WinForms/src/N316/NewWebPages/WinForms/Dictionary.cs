/*
 * Holds the text keys for this module's caption and messages; each is a "Dictionary_"-prefixed
 * key, not display text.
 */
using System.Collections.Generic;


namespace LORLARIA.WA.N316.NewWebPages.WinForms
{
    public static class Dictionary
    {
        public static class Strings
        {
            public static string CaptionTitle = "Dictionary_CaptionTitle";
        }

        public static class TranslationKeys
        {
            public static string NewWebPagesNameRequired = "Dictionary_NewWebPagesNameRequired";
        }
    }
}
