using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Fixed values of the FM screens.
    /// </summary>
    public partial class GlobalParams
    {
        /// <summary>
        /// Length of a generated password when the client sets no minimum of its own.
        /// </summary>
        public const int MPasswordLength = 8;

        /// <summary>
        /// Name of the system when the client gives none of its own.
        /// </summary>
        public const string SystemName = "System";
    }

    /// <summary>
    /// Texts of the FM screens: message boxes, confirmations, save results, progress and the
    /// column captions of the lists.
    /// </summary>
    public partial class Text
    {
        public static Translation MsgBoxWarning = New("MsgBoxWarning", "Ostrzeżenie");
        public static Translation MsgBoxError = New("MsgBoxError", "Błąd");
        public static Translation MsgBoxInformation = New("MsgBoxInformation", "Informacja");
        public static Translation MsgBoxQuestion = New("MsgBoxQuestion", "Pytanie");

        public static Translation QuestionRemoveData = New("QuestionRemoveData", "Czy usunąć wybrane dane?");
        public static Translation QuestionClearData = New("QuestionClearData", "Wszystkie dane zostaną trwale usunięte. Czy kontynuować?");
        public static Translation WarningAccessDenied = New("WarningAccessDenied", "Brak uprawnień do tego panelu.");
        public static Translation WarningRemoveDataFailed = New("WarningRemoveDataFailed", "Nie udało się usunąć danych.");
        public static Translation WarningValueIsMandatory = New("WarningValueIsMandatory", "Pole '{0}' jest wymagane.");

        public static Translation SaveResult_Success = New("SaveResult_Success", "Zapisano obiekt {0}.");
        public static Translation SaveResult_Failed = New("SaveResult_Failed", "Nie udało się zapisać obiektu {0}.");
        public static Translation SaveResult_Exception = New("SaveResult_Exception", "Błąd podczas zapisu.");

        /// <summary>
        /// What a progress window shows while it works.
        /// </summary>
        public class ProcessingEvents
        {
            public static Translation Load = New("ProcessingEvents_Load", "Wczytywanie...");
            public static Translation Save = New("ProcessingEvents_Save", "Zapisywanie...");
            public static Translation Remove = New("ProcessingEvents_Remove", "Usuwanie...");
            public static Translation Processing = New("ProcessingEvents_Processing", "Przetwarzanie...");
        }

        /// <summary>
        /// Column captions of the lists.
        /// </summary>
        public partial class Grid
        {
            public static Translation ID = New("Grid_ID", "ID");
            public static Translation Name = New("Grid_Name", "Nazwa");
            public static Translation Description = New("Grid_Description", "Opis");
            public static Translation CreateDate = New("Grid_CreateDate", "Data utworzenia");
            public static Translation Type = New("Grid_Type", "Typ");
            public static Translation User = New("Grid_User", "Użytkownik");
        }

        public partial class Email
        {
            public static Translation NotValid = New("Email_NotValid", "Niepoprawny adres e-mail w polu '{0}'.");
        }
    }
}
