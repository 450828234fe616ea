/*
 * Data access for nullable int values. Both constructors bind it to the shared RepositoryInt DBD
 * instance; one reads the environment and driver name from a plug-in, the other takes them
 * directly.
 */
#region Using
using System;


using Gemini.Core.BL.Interface.DAL;

using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.FM.N005.VariableRepository.BL.BO;
#endregion

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    internal class RepositoryInt : RepositoryBase<DBD.RepositoryInt, BO.RepositoryInt, System.Nullable<int>>
    {
        #region Constructors
        public RepositoryInt(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) :
            base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryInt.DBD)
        {
        }

        public RepositoryInt(IEnvironment Environment, string DriverName) :
            base(Environment, DriverName, DBD.RepositoryInt.DBD)
        {
        }
        #endregion
    }
}
