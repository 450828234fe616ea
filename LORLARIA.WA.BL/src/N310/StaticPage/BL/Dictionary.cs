using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.WA.N310.StaticPage.BL
{
    /// <summary>
    /// Dictionaries for compoennt: Static Page
    /// </summary>
    public static class Dictionary
    {
        /// <summary>
        /// BusinessLogic PlugIn Name
        /// </summary>
        public const string PLUGIN_NAME = "LORLARIA.WA.310.StaticPage.BL";

        /// <summary>
        /// Business logic ClientID
        /// </summary>
        public static class Clients
        {
            /// <summary>
            /// Base Client ID
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("310");

            /// <summary>
            /// StaticPage client ID
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
            /// <summary>
            /// Static page client ID
            /// </summary>
            public static int PlugInStaticPage = BASE_CLIENT_ID + 2;
            /// <summary>
            /// Folder Page client ID
            /// </summary>
            public static int PlugInFolderPage = BASE_CLIENT_ID + 3;
            /// <summary>
            /// Container page client ID
            /// </summary>
            public static int PlugInContainerPage = BASE_CLIENT_ID + 4;
        }

        /// <summary>
        /// UI object IDs for this module; the Rotator dictionary uses the same 101 and 102 values.
        /// </summary>
        public static class Objects
        {
            public static class UI
            {
                /// <summary>
                /// These fields are public static and not const, so any code can change them at
                /// runtime.
                /// </summary>
                public static int StaticPageList = 101;
                public static int StaticPageEdit = 102;
            }
        }

        public static class TranslationKey
        {
            /// <summary>
            /// Keys are built from the enum name, so renaming a StatusType member changes its key.
            /// For example, a member named Draft gives "Dictionary_StatusType_Draft".
            /// </summary>
            private const string STATUS_KEY = "Dictionary_StatusType_{0}";
            private const string CLIENT_KEY = "Dictionary_Client_{0}";

            public static string GetTranslationKeyStatus(BO.StaticPage.StatusType StatusType)
            {
                return (string.Format(STATUS_KEY, StatusType.ToString()));
            }

            public static string GetTranslationKeyClient(long? ClientID)
            {
                // A null ClientID formats as an empty string, which gives the key
                // "Dictionary_Client_".
                return (string.Format(CLIENT_KEY, ClientID.ToString()));
            }

        }

        /// <summary>
        /// Dictionary Category
        /// </summary>
        public static class Category
        {
            /// <summary>
            /// Kolekcje ogolne
            /// </summary>
            public static int ContainerCategory = Clients.PlugIn + 1;
        }

        /// <summary>
        /// Teksty dla komunikatow
        /// </summary>
        public static class Text
        {
            /// <summary>
            /// Default texts are in Polish and tagged with the language code "POL".
            /// </summary>
            public static Translation FillRequiredData = new Translation(PLUGIN_NAME, "FillRequiredData",
               "Proszę podać tytuł dla nowo tworzonej pozycji.", "POL");
            public static Translation MissingClientID = new Translation(PLUGIN_NAME, "MissingClientID",
                "Nie można utworzyć nowego tekstu bez wskazania typu stron.", "POL");
            public static Translation RemoveConfirm = new Translation(PLUGIN_NAME, "RemoveConfirm",
               "Ten tekst jest wykorzystywany na stronach WWW. Czy na pewno usunąć?", "POL");
        }

        /// <summary>
        /// Parametry wykorzystywane przezmoduł
        /// </summary>
        public static class ConfigParams
        {
            /// <summary>
            /// Name of the configuration parameter that the module reads.
            /// </summary>
            public const string Component = "Component";
        }

        /// <summary>
        /// Parametry PagerControl dla parametrow w QueryString itp
        /// </summary>
        public static class Pager
        {
            /// <summary>
            /// Domyslny rozmiar strony
            /// </summary>
            public const int PageSizeDefaultValue = 25;
            /// <summary>
            /// Domyslny parametr przerzucania strony
            /// </summary>
            public const int PageViewDefaultValue = 10;
            /// <summary>
            /// Nazwa w QueryString wskazujaca ile stron bedzie widocznych w formularzu lista stron
            /// </summary>
            public const string PageViewParamName = "PageView";
            /// <summary>
            /// Nazwa w QueryString wskazujaca rozmiar strony widocznego w liscie. pn - PageSize
            /// </summary>
            public const string PageSizeQueryStringAttribute = "ps";
            /// <summary>
            /// Nazwa w parametrze odpowiedzialnym za ilosc informacji na stronie (ilosc na jednej stronie)
            /// </summary>
            public const string PageSizeParamName = "PageSize";
            /// <summary>
            /// Nazwa w QueryString odpowiedzialnym za numer strony wyswietlany w PageControl. Pn - PageNumber
            /// </summary>
            public const string PageNumberParamName = "PageNumber";
            /// <summary>
            /// Nazwa w QueryString odpowiedzialnym za numer strony wyswietlany w PageControl
            /// </summary>
            public const string PageNumberQueryStringAttribute = "pn";
        }
    }
}
