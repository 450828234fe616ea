using System;

namespace Gemini.Core.BL.Base
{
  /// <summary>
  /// Wersja wzorcowej klasy biblioteki biznesowej US z dostêpem do DAL
  /// </summary>
  public abstract class BusinessLogicPlugInWithDAL<TDAL> : BusinessLogicPlugIn where TDAL : BusinessLogicPlugInDAL, new()
  {
    TDAL _dal = null;

    /// <summary>
    /// DAL is not created here but on first access.
    /// </summary>
    public BusinessLogicPlugInWithDAL(Gemini.Core.BL.Interface.IEnvironment Environment)
      : base(Environment)
    {
    }

    public TDAL DAL
    {
      get
      {
        // Created once per plug-in on first use, and bound to this plug-in before it is returned.
        if (_dal == null)
        {
          _dal = new TDAL();
          _dal.Initialize(this);
        }
        return _dal;
      }
    }

  }
}
