/*
 * Fixes the repository value type to a nullable float, so Value may be null.
 */
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.CM.N202.VariableRepository.BL.BO
{
    public class RepositoryFloat : RepositoryBase<float?>
    {
        public RepositoryFloat(IDBDBase DBDBase) : base(DBDBase) { }
    }
}
