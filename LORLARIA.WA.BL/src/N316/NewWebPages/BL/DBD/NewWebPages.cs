/*
 * Describes the new-web-pages table to the data layer through a shared descriptor created on first
 * access, its table name and eleven typed columns, with no commands of its own.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
 
namespace LORLARIA.WA.N316.NewWebPages.BL.DBD
{
    internal class NewWebPages : BaseTable<LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages>
    {
        private static NewWebPages _factory;
        public static NewWebPages DBD
        {
            get
            {
                //  lazy initialization pattern
                if (_factory == null)
                {
                    _factory = new NewWebPages();
                }
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PIWA316_NewWebPages";
        }
        /// <summary>
        /// Every pair of strings is identical, and the names stand exactly as spelled, including
        /// Lenght in three of them, so code that refers to these columns must use the same
        /// spelling. Capacity, StartIndex and the max-length values are plain ints with no range
        /// checks here.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name"));
            Add(new StringProperty("Title", "Title"));
            Add(new IntProperty("Capacity", "Capacity"));
            Add(new IntProperty("StartIndex", "StartIndex"));
            Add(new LongProperty("WebPageRootID", "WebPageRootID"));
            Add(new LongProperty("WebPageTemplateID", "WebPageTemplateID"));
            Add(new StringProperty("Description", "Description"));
            Add(new IntProperty("WebPageTitleMaxLenght", "WebPageTitleMaxLenght"));
            Add(new IntProperty("WebPageDescriptionMaxLenght", "WebPageDescriptionMaxLenght"));
            Add(new StringProperty("StringMaxLenghtIndicator", "StringMaxLenghtIndicator"));
            Add(new IntProperty("Flags", "Flags"));
        }
    }
}
