/*
 * Repository variable holding a nullable DateTime; it only passes its IDBDBase to RepositoryBase.
 */
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
    public class RepositoryDateTime : RepositoryBase<System.DateTime?>
    {
        public RepositoryDateTime(IDBDBase DBDBase)
            : base(DBDBase)
        {

        }
    }
}
