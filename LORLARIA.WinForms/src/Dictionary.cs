/*
 * Each entry below is a Translation built from the plug-in name, a key, a Polish default text and
 * the marker "POL". The main window reads the Value of the three menu entries as its Window menu
 * captions. The login entries are defined here for the login screen's texts.
 */
using Gemini.Core.BL.Base;

namespace LORLARIA.WinForms
{
    /// <summary>
    /// Texts of the admin client, translated under its own name.
    /// </summary>
    public static class Dictionary
    {
        /// <summary>
        /// Every Translation below passes this name as its first argument, so all entries are
        /// grouped under it.
        /// </summary>
        public const string PLUGIN_NAME = "LORLARIA.WinForms";

        public static class Text
        {
            public static Translation LoginTitle = new Translation(PLUGIN_NAME, "Login_Title", "Logowanie", "POL");
            public static Translation Login = new Translation(PLUGIN_NAME, "Login_Login", "Login:", "POL");
            public static Translation Password = new Translation(PLUGIN_NAME, "Login_Password", "Hasło:", "POL");
            public static Translation LogIn = new Translation(PLUGIN_NAME, "Login_LogIn", "Zaloguj", "POL");
            public static Translation Cancel = new Translation(PLUGIN_NAME, "Login_Cancel", "Anuluj", "POL");
            public static Translation LoginFailed = new Translation(PLUGIN_NAME, "Message_LoginFailed", "Nieprawidłowy login lub hasło.", "POL");
            public static Translation MenuWindow = new Translation(PLUGIN_NAME, "Menu_Window", "Okno", "POL");
            public static Translation MenuCloseScreen = new Translation(PLUGIN_NAME, "Menu_CloseScreen", "Zamknij ekran", "POL");
            public static Translation MenuLicence = new Translation(PLUGIN_NAME, "Menu_Licence", "Licencja", "POL");
        }
    }
}
