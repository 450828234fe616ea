/*
 * Nullable-int form of the generic repository business object; the constructor passes its
 * descriptor straight to the base.
 */
using LORLARIA.CM.N202.VariableRepository.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.Dict;

namespace LORLARIA.CM.N202.VariableRepository.BL.BO
{
  public class RepositoryInt : RepositoryBase<int?>
  {
    public RepositoryInt( IDBDBase DBDBase ) : base( DBDBase ) { }
  }    
}
