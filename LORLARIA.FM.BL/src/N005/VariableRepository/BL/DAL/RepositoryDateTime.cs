using System;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N005.VariableRepository.BL.BO;

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    /// <summary>
    /// Main work class for RepositoryDateTime.
    /// </summary>
    /// <remarks>All preparation for actual operation is in this class.</remarks>
    internal class RepositoryDateTime: RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryDateTime,LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryDateTime,DateTime?>
    {

    #region ctor
        /// <summary>
        /// Constructor with business logic plugin.
        /// </summary>
        /// <param name="BusinessLogicPlugIn">Passed business logic plugin.</param>
        public RepositoryDateTime(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryDateTime.DBD)
        {
        }

        /// <summary>
        /// Constructor with environment.
        /// </summary>
        /// <param name="Environment">Environment, where client side plugin is running.</param>
        /// <param name="DriverName">Driver name.</param>
        public RepositoryDateTime(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryDateTime.DBD)
        {
        }
    #endregion

    }
}
