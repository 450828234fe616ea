/*
 * Message levels; WriteMessage drops any level numerically above the service's threshold.
 */
using System;

namespace Gemini.Core.Service.Base {
    public enum MessageType : int {

        None = 0,
        Exception = 1,
        Warning = 2,
        Information = 3,
        Verbose = 10
    }
}
