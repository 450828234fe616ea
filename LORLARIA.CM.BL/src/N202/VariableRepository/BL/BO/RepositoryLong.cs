/*
 * Nullable-long form of the generic repository business object, built only from the descriptor
 * given to the base.
 */
using LORLARIA.CM.N202.VariableRepository.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Base;

namespace LORLARIA.CM.N202.VariableRepository.BL.BO
{
  public class RepositoryLong : RepositoryBase<long?>
  {
    public RepositoryLong( IDBDBase DBDBase ) : base( DBDBase ) { }
  }    
}
