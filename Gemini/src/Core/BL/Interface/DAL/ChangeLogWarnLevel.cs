/*
 * Defines combinable change-log severity flags; for example CoreWarning | UserWarning gives 18.
 */
using System;

namespace Gemini.Core.BL.Interface.DAL
{
    [Flags]
    public enum ChangeLogWarnLevel
    {
        CoreMessage = 1,
        CoreWarning = 2,
        CoreException = 4,
        UserMessage = 8,
        UserWarning = 16,
        UserException = 32
    }
}
