/*
 * Binds the generic repository base to the DateTime table definition and business object; both
 * constructors only pass an environment, a driver name and that definition to the base.
 */
using System;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Base;
using BL = Gemini.Core.BL;
using BLDAL = Gemini.Core.BL.Interface.DAL;
using BO = LORLARIA.CM.N202.VariableRepository.BL.BO;
using DBD = LORLARIA.CM.N202.VariableRepository.BL.DBD;



namespace LORLARIA.CM.N202.VariableRepository.BL.DAL 
{
  /// <summary>
  /// DAL for DateTime variables. The third type argument sets the value type to nullable DateTime.
  /// </summary>
  internal class RepositoryDateTime : RepositoryBase < DBD.RepositoryDateTime , BO.RepositoryDateTime, DateTime?>
  {
    #region Constructor

    /// <summary>
    /// Reads the environment and driver name from the plug-in, so a null plug-in throws here.
    /// </summary>
    public RepositoryDateTime(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryDateTime.DBD) { }

    /// <summary>
    /// Same base call, for callers that already hold the environment and driver name.
    /// </summary>
    public RepositoryDateTime(BLDAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.RepositoryDateTime.DBD) { }

    #endregion
  }
}
