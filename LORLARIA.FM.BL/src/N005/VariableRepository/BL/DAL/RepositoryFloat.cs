using System;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N005.VariableRepository.BL.BO;

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    /// <summary>
    /// Main work class for RepositoryFloat.
    /// </summary>
    /// <remarks>All preparation for actual operation is in this class.</remarks>
    internal class RepositoryFloat: RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryFloat,LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryFloat,float?>
    {

    #region ctor
        /// <summary>
        /// Constructor with business logic plugin.
        /// </summary>
        /// <param name="BusinessLogicPlugIn">Passed business logic plugin.</param>
        public RepositoryFloat(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryFloat.DBD)
        {
        }

        /// <summary>
        /// Constructor with environment.
        /// </summary>
        /// <param name="Environment">Environment, where client side plugin is running..</param>
        /// <param name="DriverName">Driver name.</param>
        public RepositoryFloat(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryFloat.DBD)
        {
        }
    #endregion

    }
}
