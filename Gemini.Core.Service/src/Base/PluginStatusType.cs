/*
 * States a plugin reports through its StatusType property.
 */
namespace Gemini.Core.Service.Base {
    /// <summary>
    /// PluginStatusType
    /// </summary>
    public enum PluginStatusType : int { 
        Stopped = 0,
        Started = 1,
        Paused = 2
    }
}
