using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Port the account e-mail options fall back to when none is stored.
    /// </summary>
    public partial class ServerPorts
    {
        public const int SMTP = 25;
    }

    /// <summary>
    /// Messages of the property validation of the FM table descriptions.
    /// </summary>
    public partial class Text
    {
        public static Translation PropetyValidation_NotNull = New("PropetyValidation_NotNull", "Wartość jest wymagana.");
        public static Translation PropetyValidation_InvalidValue = New("PropetyValidation_InvalidValue", "Niepoprawna wartość.");
    }
}
