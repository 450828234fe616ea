/*
 * Table descriptor for category values, the counterpart of the Value business object. One shared
 * instance names the table, registers the CategoryID and Text columns, and maps two command IDs to
 * stored procedures that restore values by client and category business ID, with or without the
 * text; any other ID goes to the base class.
 */
using BL = Gemini.Core.BL;
using BLI = Gemini.Core.BL.Interface;
using BLD = Gemini.Core.BL.Interface.DBD;
using BLDAL = Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.CM.N211.CategoryRepository.BL.DBD {
  internal class Value : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.Value> {
    /// <summary>
    /// Created on first access and reused; both nested commands bind to this same instance.
    /// </summary>
    private static Value _factory;
    public static Value DBD {
      get {
        if (_factory == null)
          _factory = new Value();
        return _factory;
      }
    }

#region Enumerator

    /// <summary>
    /// DoGetCommand casts the incoming int back to this enum, so an ID outside these two reaches
    /// the default branch.
    /// </summary>
    public enum Commands : int {
      
      RestoreByClientIDCategoryBID       = 10,
      RestoreByClientIDCategoryBIDText   = 11,
    }
#endregion

    protected override void InitializeTableName() {
      _tableName = "PICM211_Value";
    }

    protected override void InitializeProperties() {
      
      this                 .Add( new LORLARIA.FM.N000.Base.BL.DBD.LongProperty   ( "CategoryID"                 , "CategoryID"));
      this                 .Add( new LORLARIA.FM.N000.Base.BL.DBD.StringProperty ( "Text"                       , "Text"));
   }

    protected override BLD.ICommand DoGetCommand(int CommandID) {
      switch((Commands)CommandID) {
    case Commands.RestoreByClientIDCategoryBID     : return new Command_RestoreByClientIDCategoryBID();
    case Commands.RestoreByClientIDCategoryBIDText : return new Command_RestoreByClientIDCategoryBIDText();    default: return base.DoGetCommand(CommandID);      }
    }
    class Command_RestoreByClientIDCategoryBID : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.Value> {

      /// <summary>
      /// Runs as a stored procedure against the shared Value descriptor, with results typed as
      /// Value business objects.
      /// </summary>
      public Command_RestoreByClientIDCategoryBID() : base(Value.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

      /// <summary>
      /// Both keys are declared as bigint parameters, and a caller sets them by these names before
      /// the command runs.
      /// </summary>
      protected override void InitializeParametrs() {
        Add( new Gemini.Core.BL.DBD.Param( "CategoryBID"                 , Gemini.Core.BL.DAL.SqlTypes.BigInt ));
        Add( new Gemini.Core.BL.DBD.Param( "ClientID"                    , Gemini.Core.BL.DAL.SqlTypes.BigInt ));     
      }

      protected override void InitializeCommandText() {
        _commandText = "PICM211_Value_RestoreByClientIDCategoryBID";
      }
    }
    class Command_RestoreByClientIDCategoryBIDText : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.Value> {

      public Command_RestoreByClientIDCategoryBIDText() : base(Value.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

      /// <summary>
      /// Same keys as the plain lookup, plus the Text parameter declared as nvarchar.
      /// </summary>
      protected override void InitializeParametrs() {
        Add( new Gemini.Core.BL.DBD.Param( "CategoryBID"                 , Gemini.Core.BL.DAL.SqlTypes.BigInt ));
        Add( new Gemini.Core.BL.DBD.Param( "ClientID"                    , Gemini.Core.BL.DAL.SqlTypes.BigInt ));        Add( new Gemini.Core.BL.DBD.Param( "Text"                        , Gemini.Core.BL.DAL.SqlTypes.NVarChar));
      }

      protected override void InitializeCommandText() {
        _commandText = "PICM211_Value_RestoreByClientIDCategoryBIDText";
      }
    }
  }
}
