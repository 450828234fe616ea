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
    internal class RepositoryBool : RepositoryBase<DBD.RepositoryBool, BO.RepositoryBool, bool?>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="BusinessLogicPlugIn"></param>
        public RepositoryBool(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryBool.DBD)
        {}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Environment"></param>
        /// <param name="DriverName"></param>
        public RepositoryBool(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.RepositoryBool.DBD)
        {}
    }
}
