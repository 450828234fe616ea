/*
 * Definition of the CSS header table with literal column names that match the CSSHeader business
 * object keys. It adds one stored-procedure command, ID 10, that restores by website. The command
 * binds to the shared CSSHeader.DBD instance, not to the definition that created it. Its procedure
 * name is written out in full instead of being derived from the table name.
 */
using System;
using BL = Gemini.Core.BL;
using BLI = Gemini.Core.BL.Interface;
using BLD = Gemini.Core.BL.Interface.DBD;
using BLDAL = Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.CM.N213.CSS.BL.DBD {
  using Gemini.Core.BL.DBD;

  internal class CSSHeader : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.CM.N213.CSS.BL.BO.CSSHeader> {
         private static CSSHeader _factory;
     public  static CSSHeader DBD {
    
        get {
          if (_factory == null) 
            _factory   = new CSSHeader();              
          return _factory;
        }
     }  

#region Enumerator

    public enum Commands : int {
      
      RestoreByWebSiteID    = 10,
   }
    #endregion

    protected override void InitializeTableName() {
      _tableName    = "PICM213_CSSHeader";
    }      

    protected override void InitializeProperties()
    {            
      this.Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("WebSiteID", "WebSiteID"));
      this.Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty ("Header"    , "Header"));      
      this.Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Flags", "Flags"));
   }

    protected override BLD.ICommand DoGetCommand(int CommandID) {
      // The ID is cast to the enum, so any number other than 10 falls through to the base table.
      switch((Commands)CommandID) {
        case Commands.RestoreByWebSiteID    : return new Command_RestoreByWebSiteID();
        default:   return base.DoGetCommand(CommandID);  
      }
    }
    class Command_RestoreByWebSiteID : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.CSSHeader> {

      public Command_RestoreByWebSiteID() : base(CSSHeader.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

      protected override void InitializeParametrs() {
        Add( new Gemini.Core.BL.DBD.Param( "WebSiteID"        , Gemini.Core.BL.DAL.SqlTypes.BigIntNull ));
      }

      protected override void InitializeCommandText() {
        // The name equals the table name plus _RestoreByWebSiteID but is fixed, so changing
        // _tableName does not change it.
        _commandText = "PICM213_CSSHeader_RestoreByWebSiteID";
      }
    }
  }
}
