using Gemini.Core.BL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
    /// <summary>
    /// 
    /// </summary>
    public class RepositoryDecimal : RepositoryBase<decimal?>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="DBDBase"></param>
        public RepositoryDecimal(IDBDBase DBDBase) : base(DBDBase)
        {}
    }
}
