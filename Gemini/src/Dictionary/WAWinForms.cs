using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Texts of the WA screens: tab titles, update results, the remove confirmation and the column captions of the lists.
    /// </summary>
    public partial class Text
    {
        public static Translation UpdateSuccesfull = New("UpdateSuccesfull", "Zaktualizowano obiekt {0}.");
        public static Translation UpdateFailed = New("UpdateFailed", "Nie udało się zaktualizować obiektu {0}.");
        public static Translation WebPage_ConfirmRemove = New("WebPage_ConfirmRemove", "Czy usunąć stronę '{0}'? Razem z nią zostaną usunięte jej strony podrzędne ({1}).");

        /// <summary>
        /// Titles of the tabs every details screen has.
        /// </summary>
        public class General
        {
            public static Translation Settings = New("General_Settings", "Ustawienia");
            public static Translation SystemInformation = New("General_SystemInformation", "Informacje systemowe");
        }

        public partial class Grid
        {
            public static Translation Address = New("Grid_Address", "Adres");
            public static Translation Component = New("Grid_Component", "Komponent");
            public static Translation Domain = New("Grid_Domain", "Domena");
            public static Translation Enabled = New("Grid_Enabled", "Aktywny");
            public static Translation FileName = New("Grid_FileName", "Nazwa pliku");
            public static Translation Group = New("Grid_Group", "Grupa");
            public static Translation LP = New("Grid_LP", "Lp.");
            public static Translation Title = New("Grid_Title", "Tytuł");
        }
    }
}
