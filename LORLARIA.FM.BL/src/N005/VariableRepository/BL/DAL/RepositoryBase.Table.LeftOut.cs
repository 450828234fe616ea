using System;
using System.Data.SqlTypes;
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    /// <summary>
    /// 
    /// </summary>
    internal class RepositoryBase<BODBDBase, BO, BOType> : BaseTable<BODBDBase, BO>
        where BODBDBase : BaseTable<BO>, new()
        where BO : LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryBase<BOType>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Environment"></param>
        /// <param name="DriverName"></param>
        /// <param name="BODBD"></param>
        protected RepositoryBase(IEnvironment Environment, string DriverName, BODBDBase BODBD)
            : base(Environment, DriverName, BODBD)
        { }
    }
}
