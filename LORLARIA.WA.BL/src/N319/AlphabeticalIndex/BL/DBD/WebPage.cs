/*
 * Extends the WebPageManager web page table definition with one extra command that runs a stored
 * procedure to list web pages under an ancestor ordered by title; all other command IDs fall
 * through to the base definition.
 */
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.WA.N319.AlphabeticalIndex.BL.DBD
{
  internal class WebPage : LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage
  {
    public enum ExtendedCommands
    {
      /// <summary>
      /// 1001 is the ID DoGetCommand checks before handing all others to the base.
      /// </summary>
      RestoreWWWValidByAncestorIDOrderByTitleASC = 1001
    }

    #region DBD

    private static WebPage _factory;

    public static WebPage DBD
    {
      get { return _factory = _factory ?? new WebPage(); }
    }

    #endregion

    #region DoGetCommand

    protected override ICommand DoGetCommand(int CommandID)
    {
      switch (CommandID)
      {
        case (int) ExtendedCommands.RestoreWWWValidByAncestorIDOrderByTitleASC:
          return new Command_RestoreWWWValidByAncestorIDOrderByTitleASC();
      }

      // Any ID other than 1001 gets the base definition's command.
      return base.DoGetCommand(CommandID);
    }

    #endregion

    #region Command_RestoreWWWValidByAncestorIDOrderByTitleASC

    internal class Command_RestoreWWWValidByAncestorIDOrderByTitleASC : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
    {
      /// <summary>
      /// Results are mapped with the base WebPageManager definition, not this subclass.
      /// </summary>
      public Command_RestoreWWWValidByAncestorIDOrderByTitleASC() : 
        base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoredProcedure) { }

      protected override void InitializeParametrs()
      {
        Add(new Param("AncestorID", SqlTypes.BigInt));
        Add(new Param("WebPageTemplateID", SqlTypes.BigInt));
        Add(new Param("IsFolder", SqlTypes.Bit));
      }

      protected override void InitializeCommandText()
      {
        // The procedure name carries the WebPageManager table prefix.
        _commandText = "PIWA300_WebPage_RestoreWWWValidByAncestorIDOrderByTitleASC";
      }
    }

    #endregion
  }
}
