namespace LORLARIA.WA.N315.TopWebPages.WinForms
{
    public static class Dictionary
    {
        public static class Strings
        {
            public static string CaptionTitle = "Dictionary_CaptionTitle";
        }

        public static class TranslationKeys
        {
            public static string TopWebPagesNameRequired = "Dictionary_TopWebPagesNameRequired";

        }
    }
}
