namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
  using System;
  using Gemini.Core.BL.Interface;
  using Gemini.Core.BL.Interface.DBD;
  using Gemini.Core.BL.DBD;
  using Gemini.Core.BL.DAL;
  using LORLARIA.FM.N000.Base.BL.DAL;


  /// <summary>
  /// Třída DAL pro třídu: 'School'
  /// </summary>
  internal class School : BaseTable<LORLARIA.ZB.N1200.ELearning.BL.DBD.School, LORLARIA.ZB.N1200.ELearning.BL.BO.School>
  {
    /// <summary>
    /// Konstruktor DAL pro třídu 'School'
    /// </summary>
    internal School(IBusinessLogicPlugIn BusinessLogicPlugIn)
      : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
    {
    }

    /// <summary>
    /// Konstruktor DAL pro třídu
    /// </summary>
    internal School(IEnvironment Environment, string DriverName)
      :base(Environment, DriverName, LORLARIA.ZB.N1200.ELearning.BL.DBD.School.DBD)
    {
    }

    /// <summary>
    /// Vyhledání 'TopOne' záznam ve storage na zákoladě vyhledávacích kriterií.
    /// </summary>
    /// <returns>Hledaný záznam nebo null</returns>
    internal LORLARIA.ZB.N1200.ELearning.BL.BO.School RestoreTopOne(BO.School.Search Search)
    {
      return InternalRestoreOne((int)LORLARIA.ZB.N1200.ELearning.BL.DBD.School.Commands.RestoreBySearch, delegate(ICommand Command)
        {
          Command["ID"].Value = Search.ID;
          Command["Name"].Value = Search.Name;
          Command["Address"].Value = Search.Address;
          Command["Town"].Value = Search.Town;
        });
    }

  	/// <summary>
    /// Vyhledání záznamu ve storage na zákoladě vyhledávacích kriterií. Vyhledané záznamy je možné stránkovat ('PageIndex','PageSize') a seřazovat ('OrderBy','OrderByDirection')
    /// </summary>
    /// <param name="Search">Kriteria pro vyhledání záznamů</param>
    /// <returns>Nalezene záznamy</returns>
    internal System.Collections.Generic.List<LORLARIA.ZB.N1200.ELearning.BL.BO.School> Restore(BO.School.Search Search)
    {
      return InternalRestoreList((int)DBD.School.Commands.RestoreBySearch, delegate(ICommand Command)
        {
          Command["ID"].Value = Search.ID;
          Command["Name"].Value = Search.Name;
          Command["Address"].Value = Search.Address;
          Command["Town"].Value = Search.Town;
        });
    }
  }
}
