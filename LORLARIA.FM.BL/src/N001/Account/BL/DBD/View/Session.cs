/*
 * Defines the read-only session view (PIFM001_SessionView) as the user-facing join of session,
 * group and user fields, with search and count commands. The properties map view columns such as
 * UID, ExpireDate and ActivityCounter, plus group and user details like GroupName and UserLogin.
 * DoGetCommand maps the IDs 10 and 11 to the two private command classes. Both commands are typed
 * on BO.Session and constructed with BL.DBD.Session.DBD, the session table definition's shared
 * instance, rather than this view's. They take the same filter parameters; the search adds Top and
 * the count adds a Result output.
 */
#region using statements and namespace declaration

using System;
using System.Data;
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;
#endregion

namespace LORLARIA.FM.N001.Account.BL.DBD.View
{
    internal class Session : BaseTable<BO.View.Session>
    {
        #region Publics Enums
        /// <summary>
        /// IDs start at 10. Any other ID falls through to the base class in DoGetCommand.
        /// </summary>
        public enum Commands { RestoreBySearch = 10, CountBySearch = 11 }
        #endregion
        #region Class Constructors
        /// <summary>
        /// Created on the first read of DBD and reused for every later read.
        /// </summary>
        private static Session _factory;
        public static Session DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Session();
                }
                return _factory;
            }
        }
        #endregion
        #region protected methods
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_SessionView";
        }
        protected override void InitializeProperties()
        {
            Add(new StringProperty("UID", "UID"));
            Add(new LongProperty("UserID", "UserID"));
            Add(new DateTimeProperty("ExpireDate", "ExpireDate"));
            Add(new StringProperty("IP", "IP"));
            Add(new StringProperty("ClientName", "ClientName"));
            Add(new IntProperty("ClientType", "ClientType"));
            Add(new IntProperty("ActivityCounter", "ActivityCounter"));
            Add(new LongProperty("GroupID", "GroupID"));
            Add(new StringProperty("GroupName", "GroupName"));
            Add(new StringProperty("UserEmail", "UserEmail"));
            Add(new StringProperty("UserName", "UserName"));
            Add(new StringProperty("UserSurname", "UserSurname"));
            Add(new StringProperty("UserLogin", "UserLogin"));
        }
        /// <summary>
        /// The int ID is cast to Commands. An ID matching neither case goes to base.DoGetCommand.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.CountBySearch:
                    return new Command_CountBySearch();
                case Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
            }
            return base.DoGetCommand(CommandID);
        }

        #endregion

        #region Command Classes
        /// <summary>
        /// Binds to BL.DBD.Session.DBD, the session table's instance, instead of this view
        /// definition.
        /// </summary>
        private class Command_CountBySearch : BaseCommand<BO.Session>
        {
            #region Command Class Constructors
            public Command_CountBySearch() :
                base(BL.DBD.Session.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("GroupID", SqlTypes.BigInt));
                Add(new Param("IP", SqlTypes.VarChar));
                Add(new Param("ClientName", SqlTypes.VarChar));
                Add(new Param("ClientType", SqlTypes.Int));
                Add(new Param("CreateDateFrom", SqlTypes.DateTime));
                Add(new Param("CreateDateTo", SqlTypes.DateTime));
                // Now and IsActive are both sent to the procedure; the same pair appears in
                // Command_RestoreBySearch.
                Add(new Param("Now", SqlTypes.DateTime));
                Add(new Param("IsActive", SqlTypes.Bit));
                // The count is returned through this output parameter, not as rows.
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_SessionView_CountBySearch";
            }
            #endregion
        }
        /// <summary>
        /// Takes the same filters as Command_CountBySearch plus a leading Top parameter, and
        /// returns rows instead of an output count.
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.Session>
        {
            #region Command Class Constructors
            public Command_RestoreBySearch() :
                base(BL.DBD.Session.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                Add(new Param("Top", SqlTypes.BigInt));
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("GroupID", SqlTypes.BigInt));
                Add(new Param("IP", SqlTypes.VarChar));
                Add(new Param("ClientName", SqlTypes.VarChar));
                Add(new Param("ClientType", SqlTypes.Int));
                Add(new Param("CreateDateFrom", SqlTypes.DateTime));
                Add(new Param("CreateDateTo", SqlTypes.DateTime));
                Add(new Param("Now", SqlTypes.DateTime));
                Add(new Param("IsActive", SqlTypes.Bit));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_SessionView_RestoreBySearch";
            }
            #endregion
        }
        #endregion
    }
}
