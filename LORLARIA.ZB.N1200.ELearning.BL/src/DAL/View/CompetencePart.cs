namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
  using System;
  using System.Collections.Generic;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.DAL;
    using LORLARIA.FM.N000.Base.BL.DAL;



  /// <summary>
  /// Třída DAL pro: 'View.CompetencePart'. 
  /// </summary>
  internal class CompetencePart : BaseTable<DBD.View.CompetencePart, BO.View.CompetencePart>
  {
    /// <summary>
    /// Konstruktor DAL pro třídu 'CompetencePart'
    /// </summary>
    internal CompetencePart(IBusinessLogicPlugIn BusinessLogicPlugIn)
      : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
    {
    }

    /// <summary>
    /// Konstruktor DAL pro třídu
    /// </summary>
    internal CompetencePart(IEnvironment Environment, string DriverName)
      :base(Environment, DriverName, DBD.View.CompetencePart.DBD)
    {
    }


    /// <summary>
    /// Vyhledání View kompetenci vyhovujících filtru (Search)
    /// </summary>
    /// <param name="Search">Kriteria pro vyhledání</param>
    /// <returns>List nalezených View kompetenci</returns>
    internal List<BO.View.CompetencePart> Restore(BO.CompetencePart.Search Search)
    {
      // The names written here must match the parameters declared by the view's RestoreBySearch
      // command. The search fields are copied one for one, and any null criteria are passed
      // through unchanged. The same three criteria are used by the table-level search command, so
      // both definitions should be changed together when a criterion is added or renamed.
      return InternalRestoreList((int)DBD.View.CompetencePart.Commands.RestoreBySearch, delegate (ICommand Command)
      {
        Command["CompetenceID"].Value = Search.CompetenceID;
        Command["IsActive"].Value = Search.IsActive;
        Command["IsValid"].Value = Search.IsValid;
      });
    }
  }
}
