using System;
using System.Collections.Generic;

namespace Gemini.Core.Service.Interface {
    using Gemini.Core.Service.Base;


    /// <summary>
    /// Interface to obtain Commands from and Windows Service
    /// </summary>
    public interface ICommand : System.Collections.Generic.IEnumerable<int>, System.Collections.IEnumerable {

        /// <summary>
        /// Parameters in arrival order, excluding the signal that set the command type.
        /// </summary>
        int this[int Index] {
            get;
        }

        /// <summary>
        /// CommandType to see if command has Pause, Start or Stop action
        /// </summary>
        CommandType CommandType {
            get;
        }

        /// <summary>
        /// SourceCommandID
        /// </summary>
        int SourceCommandID {
            // The raw signal that set the type, kept even when it mapped to None or PluginNone.
            get;
        }

        int Count {
            get;
        }

        /// <summary>
        /// Appends one parameter.
        /// </summary>
        void Add(int CommandID);

    }
}
