using Gemini.Core.BL;
using Gemini.Core.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
    /// <summary>
    /// 
    /// </summary>
    public class RepositoryFloat : RepositoryBase<float?>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="DBDBase"></param>
        public RepositoryFloat(IDBDBase DBDBase) : base(DBDBase)
        {}
    }
}
