/*
 * Data access table for repository entries that hold a nullable long value, bound to the shared
 * RepositoryLong descriptor. One constructor takes its environment and driver name from a plug-in,
 * the other takes them directly.
 */
using System;
using Gemini.Core.BL.Interface;

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    class RepositoryLong : RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryLong, LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryLong, long?>
    {
        #region ===================== Public Methods =====================

        public RepositoryLong(IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryLong.DBD) { }

        public RepositoryLong(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, LORLARIA.FM.N005.VariableRepository.BL.DBD.RepositoryLong.DBD) { }
        #endregion
    }
}
