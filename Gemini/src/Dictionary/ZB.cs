using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Messages the school e-learning business logic reports when saving or removing fails and
    /// when an e-mail address is taken.
    /// </summary>
    public partial class Text
    {
        public class SaveEvents
        {
            public static Translation Exception = New("SaveEvents_Exception", "Błąd podczas zapisu.");
            public static Translation Failed = New("SaveEvents_Failed", "Nie udało się zapisać danych.");
        }

        public class RemoveEvents
        {
            public static Translation Exception = New("RemoveEvents_Exception", "Błąd podczas usuwania.");
            public static Translation Failed = New("RemoveEvents_Failed", "Nie udało się usunąć danych.");
        }

        public partial class Email
        {
            public static Translation AlreadyRegistered = New("Email_AlreadyRegistered", "Adres e-mail jest już zarejestrowany.");
        }
    }
}
