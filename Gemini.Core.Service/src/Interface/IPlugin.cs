using System;

using Gemini.Core.Service.Base;

namespace Gemini.Core.Service.Interface {
    /// <summary>
    /// A module the service holds in its plug-in list; ID must be unique within that list, because
    /// Load refuses duplicates.
    /// </summary>
    public interface IPlugin {

        #region ID

        /// <summary>
        /// Gets the ID.
        /// </summary>
        /// <value>The ID.</value>
        int ID {
            get;
        }

        #endregion

        #region StatusType

        /// <summary>
        /// Gets the status type.
        /// </summary>
        /// <value>The status type.</value>
        PluginStatusType StatusType {
            get;
        }

        #endregion

        #region Name

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name {
            get;
        }

        #endregion

        #region Host

        /// <summary>
        /// Gets the host.
        /// </summary>
        /// <value>The host.</value>
        Base.Service Host {
            // The service that holds this plug-in, as passed to Init.
            get;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inits the specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="Host">The host.</param>
        void Init(String name, Base.Service Host); //initialize a shceduler data

        /// <summary>
        /// Starts this instance.
        /// </summary>
        void Start();
        
        /// <summary>
        /// Stops this instance.
        /// </summary>
        void Stop();
        
        /// <summary>
        /// Pauses this instance.
        /// </summary>
        void Pause();
        
        /// <summary>
        /// Unloads this instance.
        /// </summary>
        void Unload();

        /// <summary>
        /// Processes the custom command.
        /// </summary>
        /// <param name="CommandType">Type of the command.</param>
        /// <param name="SourceCommandID">The source command ID.</param>
        void OnCustomCommand(CommandType CommandType, int SourceCommandID);

        #endregion
    }
}
