/*
 * Table description for meaning comment types, with a shared instance created on first access, the
 * table name and three columns: Name, Description and a Visible flag. It does not override
 * DoGetCommand, so this table has only the commands the base class provides.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.GM.N611.WordDictionary.BL.DBD
{
    internal class MeaningCommentType : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.MeaningCommentType>
    {
        private static MeaningCommentType _factory;
        public static MeaningCommentType DBD
        {
            get
            {
                if (_factory == null) { _factory = new MeaningCommentType(); }
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PIGM611_MeaningCommentType";
        }
        protected override void InitializeProperties()
        {
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Name", "Name", true));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Description", "Description"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.BoolProperty("Visible", "Visible"));
        }
    }
}
