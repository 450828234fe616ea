/*
 * Data access for nullable double values. Both constructors bind it to the shared RepositoryDouble
 * DBD instance; one takes the environment and driver name from a plug-in, the other takes them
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
    internal class RepositoryDouble : RepositoryBase<DBD.RepositoryDouble, BO.RepositoryDouble, System.Nullable<double>>
    {
        #region Constructors
        public RepositoryDouble(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) :
            base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryDouble.DBD)
        {
        }

        public RepositoryDouble(IEnvironment Environment, string DriverName) :
            base(Environment, DriverName, DBD.RepositoryDouble.DBD)
        {
        }
        #endregion
    }
}
