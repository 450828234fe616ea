/*
 * Describes the static-page translation table to the data layer through a shared descriptor
 * created on first access, its table name, and two columns: a static page ID and an ISO 639-3
 * language code column. It overrides no command lookup, so command requests go to the base table.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
 
namespace LORLARIA.WA.N310.StaticPage.BL.DBD
{
    internal class TranslationStaticPage : BaseTable<LORLARIA.WA.N310.StaticPage.BL.BO.TranslationStaticPage>
    {
        private static TranslationStaticPage _factory;
        public static TranslationStaticPage DBD
        {
            get
            {
                //  lazy initialization pattern
                if (_factory == null)
                {
                    _factory = new TranslationStaticPage();
                }
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PIWA310_TranslationStaticPage";
        }
        protected override void InitializeProperties()
        {
            Add(new LongProperty("StaticPageID", "StaticPageID"));
            Add(new StringProperty("ISO639_3", "ISO639_3"));
        }
    }
}
