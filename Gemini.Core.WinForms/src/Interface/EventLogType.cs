namespace Gemini.Core.WinForms.Interface
{
    /// <summary>
    /// Kind of a log entry; the names after Message are the screens' other spellings.
    /// </summary>
    public enum EventLogType
    {
        Info, Warning, Error, Success, Status, Message,
        Information = Info, WARNING = Warning, ERROR = Error, SUCCESS = Success
    }

    /// <summary>
    /// Where a log entry comes from; the names after User are the screens' other spellings.
    /// </summary>
    public enum EventLogSourceType
    {
        Unknown, Library, Application, System, BusinessLayer, PlugIn, Interface, Grid, User,
        Plugin = PlugIn, INTERFACE = Interface, UserInterface = Interface
    }
}
