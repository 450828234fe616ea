using System;

namespace Gemini.Core.Service.Interface {
    /// <summary>
    /// Environment for services
    /// </summary>
    public interface IEnvironment : BL.Interface.IEnvironment {
        /// <summary>
        /// Looked up by service name during OnStart.
        /// </summary>
        IServiceConfig ServiceConfig {
            get;
        }
    }
}
