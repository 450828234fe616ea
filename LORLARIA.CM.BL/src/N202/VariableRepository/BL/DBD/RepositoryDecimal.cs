/*
 * Describes where decimal repository entries are stored: one shared descriptor, created on first
 * use, names the table and registers a decimal Value column before handing over to the base
 * class's own property setup.
 */
using BL = Gemini.Core.BL;
using BLI = Gemini.Core.BL.Interface;
using BLD = Gemini.Core.BL.Interface.DBD;
using BLDAL = Gemini.Core.BL.Interface.DAL;
using BO = LORLARIA.CM.N202.VariableRepository.BL.BO;

namespace LORLARIA.CM.N202.VariableRepository.BL.DBD {
  internal class RepositoryDecimal : RepositoryBase<BO.RepositoryDecimal> {

         private static  RepositoryDecimal _factory;
     /// <summary>
     /// Created lazily on first read and then reused, so every caller shares one descriptor.
     /// </summary>
     public  static  RepositoryDecimal DBD {
    
        get {
          if (_factory == null)
            _factory   = new RepositoryDecimal();              
          return _factory;
        }
     }  

    protected override void InitializeTableName() {
      _tableName    = "PICM202_RepositoryDecimal";
    }      

    protected override void InitializeProperties()
    {
            this.Add(new LORLARIA.FM.N000.Base.BL.DBD.DecimalProperty("Value", "Value"));

            base.InitializeProperties();
    }
  }  
}
