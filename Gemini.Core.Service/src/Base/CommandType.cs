/*
 * Command codes: service actions are 10 to 15 and plugin actions 30 to 35, each block counting up
 * from its None value.
 */
namespace Gemini.Core.Service.Base {
    public enum CommandType : int { 

        #region Service Status

        None = 10,
        Pause,
        Start,
        Stop,
        Load,
        Unload,

        #endregion

        #region Plugin status

        PluginNone = 30,
        PluginStart   ,
        PluginStop   ,
        PluginRestart    ,
        PluginReloadConfiguration,
        PluginPause

        #endregion
    }
}
