/*
 * Exception type for this WinForms layer that only passes a message to its base.
 */
using System;

namespace Gemini.Core.WinForms.Base
{
    public class Exception : BL.Base.Exception
    {
        #region Constructor

        public Exception(string message) : base(message) { }

        #endregion
    }
}
