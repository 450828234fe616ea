/*
 * Exception for a missing right. Its three constructors forward the message, method name, inner
 * exception and extra parameters unchanged to the framework's base exception.
 */
#region Using
using System;


using Gemini.Core.BL.Interface.BO;

using Gemini.Core.BL.Base;
#endregion

namespace LORLARIA.FM.N000.Base.BL.Exception
{
    public class NoRightException : Gemini.Core.BL.Base.Exception
    {
        public NoRightException(string Message, string Metod, params Object[] Params) :
            base(Message, Metod, Params)
        {
        }

        public NoRightException(string Message, string Metod, System.Exception Exception, params Object[] Params) :
            base(Message, Metod, Exception, Params)
        {
        }

        public NoRightException(string message):
            base(message)
        {
        }
    }
}
