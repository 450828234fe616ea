/*
 * Table descriptor for CSS entries, created once on the first read of DBD. It maps five columns of
 * PICM213_CSS and adds one stored-procedure command. DoGetCommand builds that command for ID 10
 * and hands every other ID to the base.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using System.Data;

using LORLARIA.CM.N213.CSS.BL.DAL;


namespace LORLARIA.CM.N213.CSS.BL.DBD
{
  internal class CSS : BaseTable<BO.CSS>
  {
    private static CSS _factory;

    public static CSS DBD
    {
      get
      {
        if( _factory == null )
          _factory = new CSS();

        return _factory;
      }
    }

    protected override void InitializeTableName()
    {
      _tableName = "PICM213_CSS";
    }

    protected override void InitializeProperties()
    {
      Add(new StringProperty("Name", "Name"));
      Add(new StringProperty("Description", "Description"));
      Add(new StringProperty("XML", "XML"));
      Add(new StringProperty("InlineCSS", "InlineCSS"));
      // Unlike the repository descriptors, this override does not call base.InitializeProperties,
      // so it registers only these five columns.
      Add(new IntProperty("Flags", "Flags"));
    }

    protected override ICommand DoGetCommand(int CommandID)
    {
      switch( (Commands)CommandID )
      {
        // A new command object is created on each request for ID 10.
        case Commands.RestoreNotNull: return new Command_RestoreRestoreNotNull();
      }

      return base.DoGetCommand(CommandID);
    }

    public enum Commands
    {
      RestoreNotNull = 10,
    }

    private class Command_RestoreRestoreNotNull : BaseCommand<BO.CSS>
    {
      public Command_RestoreRestoreNotNull() : base(CSS.DBD, Gemini.Core.BL.DBD.CommandType.Procedure) { }

      /// <summary>
      /// The procedure takes no parameters.
      /// </summary>
      protected override void InitializeParametrs() { }

      protected override void InitializeCommandText() 
      {
        _commandText = "PICM213_CSS_RestoreNotNull";
      }
    }
  }
}
