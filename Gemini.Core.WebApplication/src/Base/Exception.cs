/*
 * Web-application exception that passes only its message to the business-layer base.
 */
using System;

using Gemini.Utility;

namespace Gemini.Core.WebApplication.Exceptions
{
    public class Exception : Gemini.Core.BL.Base.Exception
    {
        public Exception(String message) : base(message) { }
    }
}
