using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Attributes of an update description of the Windows Forms client.
    /// </summary>
    public partial class Attribute
    {
        public const string Version = "version";
        public const string Author = "author";
        public const string Date = "date";
    }

    /// <summary>
    /// Messages of the Windows Forms client.
    /// </summary>
    public partial class Text
    {
        public static Translation UpdateLoginFailed = New("UpdateLoginFailed", "Nie można sprawdzić aktualizacji: brak połączenia ze środowiskiem.");
    }
}
