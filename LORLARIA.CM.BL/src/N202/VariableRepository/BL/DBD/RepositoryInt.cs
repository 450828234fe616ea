/*
 * Database descriptor for the int repository object: it names the backing table and maps Value as
 * an int column ahead of whatever the base registers.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

using LORLARIA.CM.N202.VariableRepository.BL.DAL;
using LORLARIA.FM.N000.Base.BL;


namespace LORLARIA.CM.N202.VariableRepository.BL.DBD
{
  internal class RepositoryInt : RepositoryBase<BO.RepositoryInt>
  {
    private static RepositoryInt _factory;

    public static RepositoryInt DBD
    {
      get
      {
        if( _factory == null )
          _factory = new RepositoryInt();
        
        return _factory;
      }
    }

    protected override void InitializeTableName()
    {
      _tableName = "PICM202_RepositoryInt";
    }

    protected override void InitializeProperties()
    {
      // IntProperty matches the int? type argument of the business-object counterpart.
      Add(new IntProperty("Value", "Value"));

      base.InitializeProperties();
    }
  }
}
