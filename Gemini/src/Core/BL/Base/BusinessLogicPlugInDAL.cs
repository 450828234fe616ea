namespace Gemini.Core.BL.Base
{
  /// <summary>
  /// Klasa definiuje podstawow¹ bibliotekê dostêpu do danych.
  /// </summary>
  public abstract class BusinessLogicPlugInDAL
  {
    /// <summary>
    /// Null until Initialize is called. BusinessLogicPlugInWithDAL does this right after
    /// construction.
    /// </summary>
    BusinessLogicPlugIn _businessLogicPlugIn = null;

    public BusinessLogicPlugInDAL()
    {
    }
    
    /// <summary>
    /// Internal, so only this assembly can bind a DAL to its plug-in.
    /// </summary>
    internal void Initialize(BusinessLogicPlugIn BusinessLogicPlugIn)
    {
      _businessLogicPlugIn = BusinessLogicPlugIn;
    }

    /// <summary>
    /// BusinessLogicPlugIn
    /// </summary>
    public BusinessLogicPlugIn BL
    {
      get
      {
        return _businessLogicPlugIn;
      }
    }
  }
}
