/*
 * Database descriptor for the float repository object: it names the backing table and registers a
 * float Value column, then defers to the base.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

using LORLARIA.CM.N202.VariableRepository.BL.DAL;
using LORLARIA.FM.N000.Base.BL;


namespace LORLARIA.CM.N202.VariableRepository.BL.DBD
{
  internal class RepositoryFloat : RepositoryBase<BO.RepositoryFloat>
  {
    private static RepositoryFloat _factory;

    public static RepositoryFloat DBD
    {
      get
      {
        // Built on the first read of DBD and returned unchanged on every later read.
        if( _factory == null )
          _factory = new RepositoryFloat();
        
        return _factory;
      }
    }

    protected override void InitializeTableName()
    {
      _tableName = "PICM202_RepositoryFloat";
    }

    protected override void InitializeProperties()
    {
      Add(new FloatProperty("Value", "Value"));

      base.InitializeProperties();
    }
  }
}
