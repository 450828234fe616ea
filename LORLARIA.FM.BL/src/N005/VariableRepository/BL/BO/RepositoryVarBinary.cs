using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
    /// <summary>
    /// 
    /// </summary>
    public class RepositoryVarBinary : RepositoryBase<string>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="DBDBase"></param>
        public RepositoryVarBinary(IDBDBase DBDBase)
            : base(DBDBase)
        {}
    }
}
