/*
 * Defines an exception type in this namespace that shadows System.Exception and adds an optional
 * method name, an argument array and a wrapped exception. The wrapped exception goes to a private
 * field, not to the base InnerException. A report flag lets callers mark that the error has been
 * handled.
 */
using System;

namespace Gemini.Core.BL.Base
{
  public class Exception : System.Exception
  {
    private string _metod;
    private object[] _params;
    private System.Exception _oryginalException;
    private bool _isRaported;

    /// <summary>
    /// Callers set this flag; every constructor starts it as false.
    /// </summary>
    public bool IsReported
    {
      get { return _isRaported; }
      set { _isRaported = value; }
    }

    public Exception(string Message, string Metod, params object[] Params)
      : base(Message)
    {
      _metod = Metod;
      _params = Params;
      _isRaported = false;
    }

    public Exception(string Message, string Metod, System.Exception Exception, params object[] Params)
      : base(Message)
    {
      _oryginalException = Exception;
      _metod = Metod;
      _params = Params;
      _isRaported = false;
    }

    public Exception(string Message, System.Exception Exception, params object[] Params)
      : base(Message)
    {
      _oryginalException = Exception;
      _params = Params;
      _isRaported = false;
    }

    /// <summary>
    /// The message is read from the wrapped exception, so Exception must not be null or the base
    /// call throws NullReferenceException.
    /// </summary>
    public Exception(System.Exception Exception, params object[] Params)
      : base(Exception.Message)
    {
      _oryginalException = Exception;
      _params = Params;
      _isRaported = false;
    }

    public Exception(string Message, params object[] Params)
      : base(Message)
    {
      _params = Params;
      _isRaported = false;
    }

    public Exception(string message) : base(message)
    {
      _isRaported = false;
    }
  }
}
