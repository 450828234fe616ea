/*
 * Describes the student table: its name, eight column properties (user key, name parts with titles
 * before and behind, personal number, email and flags) and one command that selects by user ID.
 * Access goes through one lazily created shared instance, and DoGetCommand builds a new command
 * object for each request.
 */
using System;
using Gemini.Core.BL.Base.DBD;
using Gemini.Core.BL.Interface.DBD;
using BO = LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Param = Gemini.Core.BL.DBD.Param;
using SqlTypes = Gemini.Core.BL.DAL.SqlTypes;


namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    public class Student : BaseTable<BO.Student>
    {
        #region properties
        /// <summary>
        /// Created on first access of DBD and reused afterwards; Command_RestoreByUserID passes it
        /// back to its base constructor.
        /// </summary>
        private static Student _factory;
        /// <summary>
        /// Factory DBD
        /// </summary>
        public static Student DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Student();
                }
                return _factory;
            }
        }
        #endregion
        #region protected methods
        /// <summary>
        /// Per velko kosticzki, je nazov tabulky
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Student";
        }
        /// <summary>
        /// Inicializacia properties
        /// </summary>
        protected override void InitializeProperties()
        {
            // UserID is the long column that the RestoreByUserID lookup filters on; six string
            // columns follow, and Flags is an int.
            Add(new LongProperty("UserID", "UserID"));
            Add(new StringProperty("Title_BeforeName", "Title_BeforeName"));
            Add(new StringProperty("LastName", "LastName"));
            Add(new StringProperty("FirstName", "FirstName"));
            Add(new StringProperty("Title_BehindName", "Title_BehindName"));
            Add(new StringProperty("PersonsNumber", "PersonsNumber"));
            Add(new StringProperty("Email", "Email"));
            Add(new IntProperty("Flags", "Flags"));
        }
        /// <summary>
        /// DBD command
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Only RestoreByUserID is handled here; any other ID goes to base.DoGetCommand.
            switch ((Commands)CommandID)
            {
                 case Commands.RestoreByUserID:
                    return new Command_RestoreByUserID();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }
        #endregion
        #region public methods
        #endregion
        #region commands
        public enum Commands
        {
            /// <summary>
            /// The DAL Student.Restore method passes this value cast to int.
            /// </summary>
            RestoreByUserID = 10
        }
        private class Command_RestoreByUserID : BaseCommand<BO.Student>
        {
            public Command_RestoreByUserID()
                : base(Student.DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }
            protected override void InitializeParametrs()
            {
                // The name must match the key that the DAL Student.Restore method assigns.
                Add(new Param("UserID", SqlTypes.Long));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Student_RestoreByUserID";
            }
        }
        #endregion
    }
}
