using System.Collections.Generic;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    /// <summary>
    /// Holds the text keys for static-page messages. Each value is a key string passed to a lookup,
    /// not the text shown to the user.
    /// </summary>
    public static class Dictionary
    { // class Dictionary
        public static class Strings // class Strings
        { // class Strings
            /// <summary>
            /// słownik ciągu znaków dla usuwania
            /// </summary>
            public static string Error_NieMoznaUsunacStaticPage = "Dictionary_Error_NieMoznaUsunacStaticPage";

            /// <summary>
            /// Changing a value changes the key that is looked up. Renaming a field only changes
            /// the callers that use it.
            /// </summary>
            public static string Warning_NieMoznaUruchomic = "Dictionary_Warning_NieMoznaUruchomic";
            public static string Warning_InternalLinkExists = "Dictionary_Warning_InternalLinkExists";

            /// <summary>
            /// słownik ciągu znaków dla kontrolki Static Page
            /// </summary>
            public static string  StaticPage_ControlCaption = "Dictionary_StaticPage_ControlCaption";
            public static string  StaticPage_Thumnail = "Dictionary_StaticPage_Thumnail";
            public static string  StaticPage_Baner = "Dictionary_StaticPage_Baner";

            /// <summary>
            /// słownik ciągu znaków dla kontrolki Static Page
            /// </summary>
            public static string StaticPage_FTPValiation_BrakPliku = "Dictionary_StaticPage_FTPValiation_BrakPliku";
            /// <summary>
            /// Keys for the checks run on a file chosen for FTP upload. The field name says which
            /// check each key reports.
            /// </summary>
            public static string StaticPage_FTPValiation_ZleRozszerzenie = "Dictionary_StaticPage_FTPValiation_ZleRozszerzenie";
            public static string StaticPage_FTPValiation_RozmiarZaDuzy = "Dictionary_StaticPage_FTPValiation_RozmiarZaDuzy"; 
            public static string StaticPage_FTPValiation_SzerokoscZaDuza = "Dictionary_StaticPage_FTPValiation_SzerokoscZaDuza";
            public static string StaticPage_FTPValiation_WysokoscZaDuza = "Dictionary_StaticPage_FTPValiation_WysokoscZaDuza";
            public static string StaticPage_FTPUploadFilter = "Dictionary_StaticPage_FTPUploadFilter";
            /// <summary>
            /// Results of removing a static page. The last key covers a failed remove of a fixed
            /// component.
            /// </summary>
            public static string StaticPage_RemoveSuccesfull = "Dictionary_StaticPage_RemoveSuccesfull";
            public static string StaticPage_RemoveFailed = "Dictionary_StaticPage_RemoveFailed";
            public static string StaticPage_RemoveFailedFixedComponent = "Dictionary_StaticPage_RemoveFailedFixedComponent";
        } // class Strings

        /// <summary>
        /// IDs of the screens' own toolbar actions (the ActionID of their ControlActionKey).
        /// </summary>
        public static class Actions
        {
            public static int StaticPage_Save = 1;
        }
    } // class Dictionary
}
