/*
 * Describes the school table for the data layer: its table name, its column properties and one
 * stored procedure command for searching. The description is a single shared instance made on
 * first use of DBD, and each DoGetCommand call with id 10 builds a new search command.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    internal class School : BaseTable<BO.School>
    {
        private static School _factory;
        public static School DBD
        {
            get
            {
                // Created on the first read and returned unchanged on later reads.
                if (_factory == null)
                {
                    _factory = new School();
                }
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_School";
        }
        protected override void InitializeProperties()
        {
            base.Add(new StringProperty("Name", "Name", true));
            base.Add(new StringProperty("AddressLine1", "AddressLine1"));
            base.Add(new StringProperty("AddressLine2", "AddressLine2"));
            base.Add(new StringProperty("PostCode", "PostCode"));
            base.Add(new StringProperty("Town", "Town", true));
            base.Add(new StringProperty("Tel", "Tel"));
            base.Add(new StringProperty("Fax", "Fax"));
            base.Add(new StringProperty("Email", "Email"));
        }
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            // Id 10 gets the search command; any other id, including unknown ones, goes to the
            // base implementation.
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch: return new Command_RestoreBySearch();
            }
            return base.DoGetCommand(CommandID);
        }
        public enum Commands
        {
            RestoreBySearch = 10
        }
        private class Command_RestoreBySearch : BaseCommand<BO.School>
        {
            /// <summary>
            /// Binding to School.DBD creates the shared description if no earlier code has done so.
            /// </summary>
            public Command_RestoreBySearch() : base(School.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // The procedure receives ID, Name, Town and Address. No column is named Address;
                // the address columns are AddressLine1 and AddressLine2.
                base.Add(new Gemini.Core.BL.DBD.Param("ID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                base.Add(new Gemini.Core.BL.DBD.Param("Name", Gemini.Core.BL.DAL.SqlTypes.NVarChar));
                base.Add(new Gemini.Core.BL.DBD.Param("Town", Gemini.Core.BL.DAL.SqlTypes.NVarChar));
                base.Add(new Gemini.Core.BL.DBD.Param("Address", Gemini.Core.BL.DAL.SqlTypes.NVarChar));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_School_RestoreBySearch";
            }
        }
    }
}
