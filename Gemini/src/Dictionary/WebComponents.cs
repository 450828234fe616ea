namespace Gemini.Dictionary
{
    /// <summary>
    /// Names of the application parameters (params section of the configuration).
    /// </summary>
    public partial class ConfigParams
    {
        /// <summary>
        /// SMTP server, sender and recipient of the exception reports (Debug.SendExeptionViaEmali).
        /// </summary>
        public const string ExceptionEmailServer = "ExceptionEmailServer";
        public const string ExceptionEmailFrom = "ExceptionEmailFrom";
        public const string ExceptionEmailTo = "ExceptionEmailTo";
    }
}
