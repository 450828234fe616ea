/*
 * Float-valued repository data access bound to the shared float table definition. The two
 * constructors differ only in whether the environment and driver name come from a plug-in or are
 * passed in directly.
 */
using System;

using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;

using LORLARIA.CM.N202.VariableRepository.BL.BO;


namespace LORLARIA.CM.N202.VariableRepository.BL.DAL
{
    internal class RepositoryFloat : RepositoryBase<DBD.RepositoryFloat, BO.RepositoryFloat, float?>
    {
        #region Constructor

        public RepositoryFloat(IBusinessLogicPlugIn BusinessLogicPlugIn) :
            base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryFloat.DBD)
        {
        }

        public RepositoryFloat(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) :
            base(Environment, DriverName, DBD.RepositoryFloat.DBD)
        {
        }

        #endregion
    }
}
