/*
 * Table definition for top web page lists: it names the database table and registers each property
 * with its column, and a single shared instance is reached through DBD.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.WA.N315.TopWebPages.BL.BO;

namespace LORLARIA.WA.N315.TopWebPages.BL.DBD
{
  internal class TopWebPages : BaseTable<LORLARIA.WA.N315.TopWebPages.BL.BO.TopWebPages>
  {
    #region DBD

    /// <summary>
    /// Created on first read of DBD and reused after that.
    /// </summary>
    private static TopWebPages _factory; public static TopWebPages DBD { get { return _factory = _factory ?? new TopWebPages(); } }

    #endregion

    #region InitializeTableName

    protected override void InitializeTableName()
    {
      _tableName = "PIWA315_TopWebPages";
    }

    #endregion

    #region InitializeProperties

    protected override void InitializeProperties()
    {
      // Each Add pairs a property name with a column name, identical in every entry here including
      // the Lenght spelling.
      Add(new StringProperty("Name", "Name"));
      Add(new StringProperty("Title", "Title"));
      Add(new IntProperty("Capacity", "Capacity"));
      Add(new IntProperty("StartIndex", "StartIndex"));
      Add(new LongProperty("WebPageRootID", "WebPageRootID"));
      Add(new IntProperty("TimeSpan", "TimeSpan"));
      Add(new LongProperty("WebPageTemplateID", "WebPageTemplateID"));
      Add(new StringProperty("Description", "Description"));
      Add(new IntProperty("WebPageTitleMaxLenght", "WebPageTitleMaxLenght"));
      Add(new IntProperty("WebPageDescriptionMaxLenght", "WebPageDescriptionMaxLenght"));
      Add(new StringProperty("StringMaxLenghtIndicator", "StringMaxLenghtIndicator"));
      // Flags is kept as a plain int column.
      Add(new IntProperty("Flags", "Flags"));
    }

    #endregion
  }
}
