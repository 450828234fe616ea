/*
 * Custom command codes that open and close a command read in OnCustomCommand.
 */
namespace Gemini.Core.Service.Base {
    /// <summary>
    /// ReservedCommandType
    /// </summary>
    public enum ReservedCommandType : int { 
        BeginRead = 1,
        EndRead = 2
    }
}
