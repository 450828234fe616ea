/*
 * Data access for the VarBinary repository, whose values are handled as strings. Both constructors
 * bind it to the shared RepositoryVarBinary DBD; one takes the environment and driver name from a
 * plug-in, the other takes them directly.
 */
#region Using
using System;


using Gemini.Core.BL.Interface.DAL;

using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.FM.N005.VariableRepository.BL.BO;
#endregion

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    internal class RepositoryVarBinary : RepositoryBase<DBD.RepositoryVarBinary, BO.RepositoryVarBinary, string>
    {
        #region Constructors
        public RepositoryVarBinary(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) :
            base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryVarBinary.DBD)
        {
        }

        public RepositoryVarBinary(IEnvironment Environment, string DriverName) :
            base(Environment, DriverName, DBD.RepositoryVarBinary.DBD)
        {
        }
        #endregion
    }
}
