/*
 * Describes a user time span view that has a single restore command. The DBD property lazily
 * creates one shared descriptor, which the nested command passes to its base. Rows carry a user
 * ID, a number of entries, a time span and an entry date. They are fetched by user ID together
 * with a start date and an end date.
 */
using Gemini.Core.BL.DBD;


namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    using DAL = Gemini.Core.BL.DAL;

    internal class View_UserTimeSpan : LORLARIA.FM.N000.Base.BL.DBD.BaseViewEx<BO.View_UserTimeSpan>
    {
        public enum Commands
        {
            RestoreBySearch = 10,
        }

        #region //Factory
        private static View_UserTimeSpan _factory;
        public static View_UserTimeSpan DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new View_UserTimeSpan();
                }
                return _factory;
            }
        }
        #endregion //Factory

        #region //Init
        protected override void InitializeTableName()
        {
            _tableName = "";
        }

        protected override void InitializeProperties()
        {
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("UserID", "UserID"));
            // NumberOfEntries is an int column, TimeSpan is a long column and EntryDate is a
            // date-time column.
            Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("NumberOfEntries", "NumberOfEntries"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("TimeSpan", "TimeSpan"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.DateTimeProperty("EntryDate", "EntryDate"));
        }
        #endregion //Init

        /// <summary>
        /// Only RestoreBySearch (10) is known here. Any other ID returns null instead of going to
        /// the base class.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch: return new Command_RestoreBySearch();
                default: return null;
            }
        }

        #region //Commands

        class Command_RestoreBySearch : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<BO.View_UserTimeSpan>
        {
            public Command_RestoreBySearch() : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // The procedure takes an end date, a start date and a user ID, and callers set
                // them by these names.
                Add(new Gemini.Core.BL.DBD.Param("EndDate", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("StartDate", DAL.SqlTypes.Data));
                Add(new Gemini.Core.BL.DBD.Param("UserID", DAL.SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_View_UserTimeSpan_RestoreBySearch";
            }
        }//class

        #endregion //Commands
    }//class
}
