/*
 * Database descriptor for the string repository object: one instance, created on the first read of
 * DBD, names the backing table and maps Value before calling the base.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

using LORLARIA.CM.N202.VariableRepository.BL.DAL;
using LORLARIA.FM.N000.Base.BL;


namespace LORLARIA.CM.N202.VariableRepository.BL.DBD
{
  internal class RepositoryString : RepositoryBase<BO.RepositoryString>
  {
    private static RepositoryString _factory;

    public static RepositoryString DBD
    {
      get
      {
        if( _factory == null )
          _factory = new RepositoryString();
        
        return _factory;
      }
    }

    protected override void InitializeTableName()
    {
      _tableName = "PICM202_RepositoryString";
    }

    protected override void InitializeProperties()
    {
      // Values are strings here, whereas the sibling descriptors use IntProperty or FloatProperty
      // under the same Value name.
      Add(new StringProperty("Value", "Value"));

      base.InitializeProperties();
    }
  }
}
