using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Texts of the school e-learning screens: the password check of the remove and close dialogs
    /// and the column captions of the people lists.
    /// </summary>
    public partial class Text
    {
        public static Translation IncorrectPassword = New("IncorrectPassword", "Niepoprawne hasło.");

        public partial class Grid
        {
            public static Translation Forename = New("Grid_Forename", "Imię");
            public static Translation Surename = New("Grid_Surename", "Nazwisko");
            public static Translation Email = New("Grid_Email", "E-mail");
        }
    }
}
