using System;
using System.Data.SqlTypes;
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N005.VariableRepository.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    /// <summary>
    /// 
    /// </summary>
    internal class RepositoryDouble : RepositoryBase<DBD.RepositoryDouble, BO.RepositoryDouble, double?>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="BusinessLogicPlugIn"></param>
        public RepositoryDouble(LORLARIA.FM.N005.VariableRepository.BL.BLPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryDouble.DBD)
        {}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Environment"></param>
        /// <param name="DriverName"></param>
        public RepositoryDouble(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.RepositoryDouble.DBD)
        {}
    }
}
