/*
 * Holds the plug-in's fixed names and lookup values in nested static classes. These include object
 * IDs for views that carry rights, client IDs derived from a base value, and option keys. They
 * also include XML element names, attribute names, and enums for group, user and right types. The
 * Translation entries each pass PLUGIN_NAME, a key and a Polish default text tagged "POL". Some of
 * those texts contain numbered {0}-style placeholders.
 */
using System;
using Gemini.Core.BL.Base;

namespace LORLARIA.FM.N001.Account.BL
{
    /// <summary>
    /// A static class cannot be instantiated, so members are reached by their full path, such as
    /// Dictionary.Text.Email.ErrorSendEmail. The full path matters here because Text.Email and
    /// Options.Email are two different nested classes.
    /// </summary>
    public static class Dictionary
    {
        #region Podstawowe wartości pakietu

        /// <summary>Nazwa pakietu</summary>
        public const String PLUGIN_NAME = "PI.FM.001.Account.BL";
        /// <summary>Nazwa panelu stacjonarnego</summary>
        public const String WinFormsName = "PI.FM.001.Account.WinForms";

        #endregion Podstawowe wartości pakietu


        #region Dictionary.Objects UI.*
        /// <summary>Identyfikatory obiektów systemowych</summary>
        public static class Objects
        {
            /// <summary>List Widoków do które mogą być przypisane prawa</summary>
            public static class UI
            {
                /// <summary>
                /// These IDs are static fields rather than constants. They are read at run time,
                /// and any assignment elsewhere changes the value for every reader in the process.
                /// Each ID in this list is distinct from the others.
                /// </summary>
                public static Int32 GroupList = 101;
                public static Int32 UserList = 102;
                public static Int32 ClientList = 106;
                public static Int32 WinFormsPluginList = 107;
                public static Int32 SessionList = 108;
                /// <summary>
                /// ConfigEdit is the last entry. A new view added to this list needs a number not
                /// already used above it.
                /// </summary>
                public static Int32 ConfigEdit = 109;
            }
        }
        #endregion  Object UI

        #region Klienci i definicje kont systemowych
        /// <summary>Klienci, w kontekście których funkcjonuje moduł</summary>
        public static class Clients
        {
            /// <summary>
            /// Computed once, when Clients is first used, by calling
            /// BusinessLogicPlugIn.GetBaseClientID with "001". If that call throws, every later
            /// access to Clients fails with TypeInitializationException.
            /// </summary>
            private static Int32 BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("001");

            /// <summary>
            /// Static field initializers run in textual order, so BASE_CLIENT_ID must stay declared
            /// above this line. If it were moved below, it would still be 0 here and PlugIn would
            /// come out as 1. With a base of 1000, PlugIn is 1001.
            /// </summary>
            public static Int32 PlugIn = BASE_CLIENT_ID + 1;
            /// <summary>
            /// Uses offset 11 from the same base, so a base of 1000 gives 1011. The offsets must
            /// stay different, or both names would yield the same client ID.
            /// </summary>
            public static Int32 UI_SPECIAL_USER = BASE_CLIENT_ID + 11;
        }
        #endregion Klienci i definicje kont systemowych

        #region Tłumaczenie atrybutów
        /// <summary>Słowniki dla wszystkich kontenerów</summary>
        public static class Text
        {
            /// <summary>Nazwa grupy użytkowników administracyjnych</summary>
            public static Translation GroupAdminName = new Translation(PLUGIN_NAME, "GroupAdminName", "Administratorzy", "POL");
            /// <summary>Nazwa grupy użytkowników anonimowych</summary>
            public static Translation GroupAnonymousUsersName = new Translation(PLUGIN_NAME, "GroupAnonymousUsersName", "Użytkownicy anonimowi" , "POL");
            /// <summary>Nazwa użytkownika administracyjnego</summary>
            public static Translation UserAdminName = new Translation(PLUGIN_NAME, "UserAdminName", "Administrator", "POL");
            /// <summary>Email użytkownika administracyjnego</summary>
            public static Translation UserAdminEmail = new Translation(PLUGIN_NAME, "UserAdminEmail", "administrator@system.example", "POL");
            /// <summary>Nazwa użytkownika anonimowego</summary>
            public static Translation UserAnonymousName = new Translation(PLUGIN_NAME, "UserAnonymousName", "Gość", "POL");
            /// <summary>Email użytkownika anonimowego</summary>
            public static Translation UserAnonymousEmail = new Translation(PLUGIN_NAME, "UserAnonymousEmail", "gosc@system.example", "POL");

            /// <summary>Komunikat: Hasło zmienione</summary>
            public static Translation MsgPasswordChanged = new Translation(PLUGIN_NAME, "Message_PasswordChanged", "Hasło zmienione poprawnie.", "POL");
            /// <summary>Komunikat: Hasła nie pasują do siebie</summary>
            public static Translation MsgPasswordNotMatch = new Translation(PLUGIN_NAME, "Message_PasswordNotMatch", "Błędnie powtórzono hasło.", "POL");
            /// <summary>Komunikat: Podano złe hasło</summary>
            public static Translation MsgOldPasswordWrong = new Translation(PLUGIN_NAME, "Message_OldPasswordWrong", "Podano niepoprawne hasło.", "POL");
            /// <summary>Komunikat: Imię jest za krótkie</summary>
            public static Translation MsgNameToShort = new Translation(PLUGIN_NAME, "Message_NameToShort", "Imię musi mieć co najmniej 3 znaki.", "POL");
            /// <summary>Komunikat: Nazwisko jest za krótkie</summary>
            public static Translation MsgSurnameToShort = new Translation(PLUGIN_NAME, "Message_SurnameToShort", "Nazwisko musi mieć co najmniej 3 znaki.", "POL");

            /// <summary>Błąd: Nie można utworzyć obiektu bo nie posiada unikalnej nazwy</summary>
            public static Translation Error_CannotCreateObjectRightNotUnique = new Translation(PLUGIN_NAME, "Error_CannotCreateObjectRightNotUnique", "Nazwa obiektu {0} podlegającego prawom nie jest unikalna dla klient {1}", "POL");

            /// <summary>Błąd: Nie można utworzyć konta uzytkownika. Login nie jest unikalny.</summary>
            public static Translation Error_CannotCreateLoginAlreadyRegistered = new Translation(PLUGIN_NAME, "Error_CannotCreateLoginAlreadyRegistered", "Nie można utworzyć konta użytkownika. Użytkownik istnieje już w systemie.", "POL");
            /// <summary>Błąd: Nie można uaktualnić konta uzytkownika. Login nie jest unikalny.</summary>
            public static Translation Error_CannotUpdateLoginAlreadyRegistered = new Translation(PLUGIN_NAME, "Error_CannotUpdateLoginAlreadyRegistered", "Nie można zaktualizować konta użytkownika. Użytkownik istnieje już w systemie.", "POL");
            /// <summary>Błąd: Nie można utworzyć konta uzytkownika. Email nie jest unikalny.</summary>
            public static Translation Error_CannotCreateEmailAlreadyRegistered = new Translation(PLUGIN_NAME, "Error_CannotCreateEmailAlreadyRegistered", "Nie można utworzyć konta użytkownika. Podany adres email istnieje już w systemie.", "POL");
            /// <summary>Błąd: Nie można uaktualnić konta uzytkownika. Email nie jest unikalny.</summary>
            public static Translation Error_CannotUpdateEmailAlreadyRegistered = new Translation(PLUGIN_NAME, "Error_CannotUpdateEmailAlreadyRegistered", "Nie można zaktualizować konta użytkownika. Podany adres email istnieje już w systemie.", "POL");
            /// <summary>Błąd: Nie można usunąć grupy administracyjnej</summary>
            public static Translation Error_CannotRemoveSystemGroup = new Translation(PLUGIN_NAME, "Error_CannotRemoveSystemGroup", "Nie można usunąć grupy <b>{0}</b> ponieważ jest to grupa systemowa tylko do odczytu.", "POL");
            /// <summary>Błąd: Nie można usunąć grupy, dopóki do niej są przypisani uzytkownicy</summary>
            public static Translation Error_CannotRemoveGroupWithUsers = new Translation(PLUGIN_NAME, "Error_CannotRemoveGroupWithUsers", "Nie można usunąć grupy <b>{0}</b> ponieważ posiada ona przyporządkowanych użytkowników.", "POL");
            /// <summary>Błąd: Nie można usunąć użytkownika administracyjnego</summary>
            public static Translation Error_CannotRemoveSystemUser = new Translation(PLUGIN_NAME, "Error_CannotRemoveSystemUser", "Nie można usunąć użytkownika <b>{0}</b> ponieważ jest to użytkownik systemowy tylko do odczytu.", "POL");
            /// <summary>Błąd: Nie można usunąć użytkownika, ponieważ moduł zarządza nim z poziomu zewnętrznego</summary>
            public static Translation Error_CannotRemoveUserFromExternalBL = new Translation(PLUGIN_NAME, "Error_CannotRemoveUserFromExternalBL", "Nie można usunąć użytkownika <b>{0}</b> ponieważ jest on zarządzany przez moduł systemu <b>{1}</b>. Proszę użyć odpowiedniego panelu administracyjnego dedykowanego grupie użytkowników <b>{2}</b>.", "POL");

            /// <summary>Rodzaje sesji</summary>
            public static class SessionType
            {
                /// <summary>Sesja panelu Okienkowego</summary>
                public static Translation WinForms = new Translation(PLUGIN_NAME, "SessionType_WinForms", "WinForms", "POL");
                /// <summary>Sesja panelu internetowego</summary>
                public static Translation WWW = new Translation(PLUGIN_NAME, "SessionType_WWW", "WWW", "POL");
                /// <summary>Sesja panelu AJAX Ajex</summary>
                public static Translation AJAX = new Translation(PLUGIN_NAME, "SessionType_AJAX", "AJAX", "POL");
                /// <summary>Sesja panelu z urządzeń mobilnych</summary>
                public static Translation Mobile = new Translation(PLUGIN_NAME, "SessionType_Mobile", "Mobile", "POL");
                /// <summary>Sesja usługi</summary>
                public static Translation Service = new Translation(PLUGIN_NAME, "SessionType_Service", "Service", "POL");
                /// <summary>Sesja Api</summary>
                public static Translation API = new Translation(PLUGIN_NAME, "SessionType_API", "API", "POL");
                /// <summary>Pozostałe sesje</summary>
                public static Translation Other = new Translation(PLUGIN_NAME, "SessionType_Other", "Nieznany", "POL");
            }

            /// <summary>Tłumaczenia dla emaili</summary>
            public static class Email
            {
                /// <summary>Błąd: Nie udało się wysłać wiadomości pocztą elektroniczną</summary>
                public static Translation ErrorSendEmail = new Translation(PLUGIN_NAME, "Email_ErrorSendEmail", "Nie powiodła sie operacja wysłania wiadomości pocztą elektroniczną. Proszę zweryfikować podany adres email <b>{0}</b>.", "POL");
                /// <summary>Błąd: Brak konfiguracji serwera email</summary>
                public static Translation MissignServerConfig = new Translation(PLUGIN_NAME, "Email_MissignServerConfig", "Brak konfiguracji administracyjnego serwera pocztowego. Proszę uzupełnić dane.", "POL");
                /// <summary>Temat do wiadomośći powiadamiających pocztą elektroniczną</summary>
                public static Translation SubjectNotyfication = new Translation(PLUGIN_NAME, "Email_SubjectNotyfication", "{0} Powiadomienie systemowe", "POL");
                /// <summary>Ciało do wiadomośći z przypminiem hasła pocztą elektroniczną</summary>
                public static Translation BodyPassword = new Translation(PLUGIN_NAME, "Email_BodyPassword", "Twoje hasło do {0} to: {1} \nLogowanie na stronie:  http://www.portal.example/users/login", "POL");
            }

            /// <summary>Tłumaczenia kolumn w gridach</summary>
            public static class Grid
            {
                /// <summary>Aktywny</summary>
                public static Translation IsActive = new Translation(PLUGIN_NAME, "Grid_IsActive", "Aktywna", "POL");
                /// <summary>WinForms</summary>
                public static Translation IsWinForms = new Translation(PLUGIN_NAME, "Grid_IsWinForms", "WinForms", "POL");
                /// <summary>Aplikacja www</summary>
                public static Translation IsWebApplication = new Translation(PLUGIN_NAME, "Grid_IsWebApplication", "Aplikacja WWW", "POL");
                /// <summary>Grupa</summary>
                public static Translation Group = new Translation(PLUGIN_NAME, "Grid_Group", "Grupa", "POL");
                /// <summary>Prawo do przeglądania</summary>
                public static Translation RightToView = new Translation(PLUGIN_NAME, "Grid_RightToView", "Przeglądanie", "POL");
                /// <summary>Prawo do tworzenia</summary>
                public static Translation RightToCreate = new Translation(PLUGIN_NAME, "Grid_RightToCreate", "Tworzenie", "POL");
                /// <summary>Prawo do aktualizacji</summary>
                public static Translation RightToUpdate = new Translation(PLUGIN_NAME, "Grid_RightToUpdate", "Aktualizacja", "POL");
                /// <summary>Prawo do kasowania</summary>
                public static Translation RightToRemove = new Translation(PLUGIN_NAME, "Grid_RightToRemove", "Kasowanie", "POL");
                /// <summary>Moduł</summary>
                public static Translation Client = new Translation(PLUGIN_NAME, "Grid_Client", "Moduł", "POL");
                /// <summary>Panel</summary>
                public static Translation WinFormsPlugin = new Translation(PLUGIN_NAME, "Grid_WinFormsPlugin", "Panel", "POL");
            }
        }
        #endregion Tłumaczenia atrybutów

        #region Słowniki - opis atrybutów OZZ i Klientów
        /// <summary>Opcje z tabeli z konfiguracją</summary>
        public static class Options
        {
            /// <summary>
            /// Option keys are static strings read at run time. The string value is the key text,
            /// and the field name only gives code a way to reach it.
            /// </summary>
            public static String SystemName = "SystemName";
            /// <summary>
            /// Names the option that holds the minimum password length. This class stores only the
            /// key; the number itself comes from the configuration table.
            /// </summary>
            public static String PasswordMinLength = "PasswordMinLength";

            /// <summary>Konfiguracja email</summary>
            public static class Email
            {
                /// <summary>
                /// These mail keys are reached as Options.Email.*. They are distinct from
                /// Text.Email, which holds message texts rather than keys.
                /// </summary>
                public static String Adress = "Adress";
                public static String Server = "Server";
                /// <summary>
                /// Holds only the key name for the mail password setting. No password value is kept
                /// in code.
                /// </summary>
                public static String Password = "Password";
                public static String From="From";
                public static String IsSSL = "IsSSL";
                public static String Port="Port";
                /// <summary>
                /// Enabled and IsEmailValid name on/off settings. No default values are stored
                /// here, so what a missing key means is up to the code that reads it.
                /// </summary>
                public static String Enabled = "Enabled";
                public static String IsEmailValid = "IsEmailValid";
            }
        }
        #endregion Słowniki - opis atrybutów OZZ i Klientów

        #region Linki XML dla requestów
        /// <summary>Linki używane do nagłówka XML</summary>
        public static class XML
        {
            /// <summary>Zawartośc XML klientów</summary>
            public const String CLIENTS = "clients";
            /// <summary>Zawartośc XML Klienta</summary>
            public const String CLIENT = "client";
        }
        #endregion

        #region Słowniki - opis atrybutów okiem programisty

        /// <summary>
        /// Unlike Options, these are constants, so their values are copied into every assembly that
        /// uses them at compile time. Changing one requires rebuilding those assemblies.
        /// </summary>
        public static class Attributes
        {
            public const String ID = "ID";
            /// <summary>
            /// Same text as the PlugInName command parameter set in the Group_WinFormsPlugin table
            /// DAL.
            /// </summary>
            public const String PLUGINNAME = "PlugInName";
            public const String BONAME = "BOName";
            /// <summary>
            /// Attribute names used as plain string constants, alongside ID and PlugInName.
            /// </summary>
            public const String PROPERTYNAME = "PropertyName";

        }
        #endregion Słowniki - opis atrybutów okiem programisty

        #region Słowniki - wartości atrybutów typu Enum

        /// <summary>Typy grup użytkowników</summary>
        public enum GroupType
        {
            /// <summary>Grupy użytkownika administracyjnego</summary>
            Administrator = 0x01,
            /// <summary>Grupa użytkownika anonimowego</summary>
            AnonymousUsers = 0x02
        }

        /// <summary>Lista predefiniowanych grup użytkowników</summary>
        public static class Groups
        {
            /// <summary>
            /// A fixed English group name, separate from the translated display text
            /// GroupAdminName, whose Polish default is "Administratorzy".
            /// </summary>
            public const String ADMINISTRATOR = "Administrator User Group";
        }

        /// <summary>Rodzaje uprawnień</summary>
        [Flags]
        public enum RightType
        { 
            /// <summary>Podgląd</summary>
            View = 0x01,
            /// <summary>Tworzenie</summary>
            Create = 0x02,
            /// <summary>Edycja</summary>
            Save = 0x04,
            /// <summary>Kasowanie</summary>
            Remove = 0x08,
            /// <summary>
            /// Aliases that add no new bits: Run equals View (1) and Delete equals Remove (8). For
            /// example, View | Save gives 5, and (5 &amp; RightType.Save) != 0 tests for the edit
            /// right. Because two names share each of 1 and 8, which name ToString prints for those
            /// values is not fixed.
            /// </summary>
            Run = View, Delete = Remove
        }

        /// <summary>Typy użytkowników</summary>
        public enum UserType
        {
            /// <summary>
            /// Same numbers as the GroupType members, but a separate enum type, so converting
            /// between the two needs an explicit cast. Without [Flags], these are single values
            /// rather than combinable bits.
            /// </summary>
            Administrator = 0x01,
            Anonymous = 0x02            
        }

        /// <summary>Lista predefiniowanych użytkowników</summary>
        public static class Users
        {
            /// <summary>
            /// Name and surname of the predefined administrator. The translated display name and
            /// e-mail defaults for that user are kept separately, in Text.
            /// </summary>
            public const String ADMINISTRATOR_NAME = "Administrator";
            public const String ADMINISTRATOR_SURNAME = "System";
        }

        #endregion Słowniki - wartości atrybutów typu Enum
    }
}
