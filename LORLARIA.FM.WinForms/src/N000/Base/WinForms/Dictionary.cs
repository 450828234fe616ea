/*
 * Holds string constants for the ribbon: the translator section name used for button captions and
 * hints, and the keys of the main page and the two HTML toolbar pages.
 */
namespace LORLARIA.FM.N000.Base.WinForms
{
    public static class Dictionary
    {
        public static class Strings
        {
            public static class Ribbon
            {
                public const string Translator = "GeminiRibbon";
                public const string MainPageKey = "MAIN_RIBBON_PAGE";
                public const string HtmlToolbarKey1 = "HTML_TOOLBAR_RIBBON_PAGE";
                public const string HtmlToolbarKey2 = "HTML_TOOLBAR_RIBBON_PAGE2";
            }
        }
    }
}
