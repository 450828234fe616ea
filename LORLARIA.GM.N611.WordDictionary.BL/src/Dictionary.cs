/*
 * Central constants for the word dictionary plug-in: plug-in names, client IDs offset from a base
 * ID that the platform computes for "611", UI and access object numbers, and the word and meaning
 * status enums used by the StatusBID properties, with helpers that build their translation keys.
 */
namespace LORLARIA.GM.N611.WordDictionary.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.GM.611.WordDictionary.BL";
        public const string WINFORMS_PLUGIN_NAME = "LORLARIA.GM.611.WordDictionary.WinForms";

        public static class Clients
        {
            /// <summary>
            /// Static field initializers run in textual order, so this field must stay above PlugIn
            /// and Table_Word. If it were moved below them, they would read it as 0.
            /// </summary>
            private static int BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("611");

            /// <summary>
            /// Offsets from the base ID: with a base of 1000, PlugIn is 1001 and Table_Word is
            /// 1020.
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;

            //Table
            public static int Table_Word = BASE_CLIENT_ID + 20;
        }

        public static class Objects
        {
            public static class UI
            {
                public static int PageList = 101;
                public static int PageEdit = 102;
            }

            public static class AC
            {
                public static int WordDictionary_Administrator = 20;
                public static int WordDictionary_Ftp = 21;
            }
        }

        public static class Status
        {
            public static class Word
            {
                public static class TranslationKey
                {
                    /// <summary>
                    /// The {0} placeholder receives the enum name, so Examined gives
                    /// "Dictionary_WordStatusType_Examined".
                    /// </summary>
                    private const string KEY = "Dictionary_WordStatusType_{0}";

                    public static string GetTranslationKey(Status.Word.StatusType StatusType)
                    {
                        // Enum.ToString returns the number for an undefined value, so
                        // (StatusType)42 yields "Dictionary_WordStatusType_42".
                        return string.Format(KEY, StatusType.ToString());
                    }
                }

                /// <summary>
                /// Stored as an int in StatusBID. BO.Word casts the stored number straight to this
                /// enum, so the numbers must not change once rows use them.
                /// </summary>
                public enum StatusType
                {
                    None = 0,
                    New = 1,
                    Examined = 2,
                    Waiting = 3,
                    Modify = 4,
                    Complet = 5,
                    Incorrect = 6,
                    Stable = 7,
                    Published = 8,
                    Outsoursing = 9,
                    /// <summary>
                    /// Stav pouzity pro zastupce Terminology
                    /// </summary>
                    Proofreading = 10
                }
            }

            public static class Meaning
            {
                public static class TranslationKey
                {
                    /// <summary>
                    /// Differs from the word key only in MeaningStatusType, so the same enum name
                    /// gives separate keys for words and meanings, e.g.
                    /// "Dictionary_MeaningStatusType_New".
                    /// </summary>
                    private const string KEY = "Dictionary_MeaningStatusType_{0}";

                    public static string GetTranslationKey(Status.Meaning.StatusType StatusType)
                    {
                        return string.Format(KEY, StatusType.ToString());
                    }
                }
 
                /// <summary>
                /// Has the same names and numbers as the word enum but is a separate type.
                /// BO.Meaning casts its StatusBID values to this enum.
                /// </summary>
                public enum StatusType
                {
                    None = 0,
                    New = 1,
                    Examined = 2,
                    Waiting = 3,
                    Modify = 4,
                    Complet = 5,
                    Incorrect = 6,
                    Stable = 7,
                    Published = 8,
                    Outsoursing = 9,
                    /// <summary>
                    /// Stav pouzity pro zastupce Terminology
                    /// </summary>
                    Proofreading = 10
                }
            }
        }
    }
}
