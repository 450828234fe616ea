namespace Gemini.Core.BL.Interface.DBD
{
    /// <summary>
    /// How a data-access object runs a command it has prepared itself; Default runs it as the
    /// description built it.
    /// </summary>
    public enum CommandBehavior
    {
        Default
    }
}
