using System;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using Gemini.Core.BL.Interface.BL;
using Gemini.Core.BL.Base.Exceptions;
using Gemini.Core.BL.DAL.Exceptions;

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    /// <summary>
    /// Main work class for RepositoryInt.
    /// </summary>
    /// <remarks>All preparation for actual operation is in this class.</remarks>
    internal class RepositoryInt: RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryInt,LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryInt,int?>
    {

    #region ctor
        /// <summary>
        /// Constructor with business logic plugin.
        /// </summary>
        /// <param name="BusinessLogicPlugIn">Passed business logic plugin.</param>
        public RepositoryInt(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryInt.DBD)
        {
        }

        /// <summary>
        /// Constructor with environment.
        /// </summary>
        /// <param name="Environment">Environment, where client side plugin is running..</param>
        /// <param name="DriverName">Driver name.</param>
        public RepositoryInt(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryInt.DBD)
        {
        }
    #endregion

    }
}
