/*
 * Describes the categorization table for the base DBD layer: its table name, five column
 * properties and three stored-procedure commands, reached through one lazily created shared
 * instance. DoGetCommand turns the Commands values that the DAL passes as ints into new command
 * objects and hands any other ID to the base class. Each command names its parameters with the
 * same strings the DAL assigns, so a rename has to be made on both sides together.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using BO = LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Param = Gemini.Core.BL.DBD.Param;
using SqlTypes = Gemini.Core.BL.DAL.SqlTypes;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    internal class Categorization : BaseTable<BO.Categorization>
    {
        #region properties
        /// <summary>
        /// Created on the first read of DBD and then reused; every command class below passes this
        /// same instance to its base constructor.
        /// </summary>
        private static Categorization _factory;
        /// <summary>
        /// Factory DBD
        /// </summary>
        public static Categorization DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Categorization();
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
            _tableName = "PIGM610_Categorization";
        }
        /// <summary>
        /// Inicializacia properties
        /// </summary>
        protected override void InitializeProperties()
        {
            // Five columns: TypeID, EnumID and Flags as int, Value as string and ParentID as long.
            // The search parameters reuse these types, except that Value is sent as Text.
            Add(new IntProperty("TypeID", "TypeID"));
            Add(new IntProperty("EnumID", "EnumID"));
            Add(new StringProperty("Value", "Value"));
            Add(new LongProperty("ParentID", "ParentID"));
            Add(new IntProperty("Flags", "Flags"));
        }
        /// <summary>
        /// DBD command
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Casting an unknown int to Commands does not throw; it matches no case and falls
            // through to the default branch.
            switch ((Commands)CommandID)
            {
                case Commands.CountBySearch:
                    return new Command_CountBySearch();
                case Commands.RemoveBySearch:
                    return new Command_RemoveBySearch();
                case Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }
        #endregion
        #region public methods
        #endregion
        #region commands
        /// <summary>
        /// Values start at 10, and any ID outside 10 to 12 reaches base.DoGetCommand through the
        /// default branch.
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12
        }
        private class Command_RestoreBySearch : BaseCommand<BO.Categorization>
        {
            public Command_RestoreBySearch()
                : base(Categorization.DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }
            protected override void InitializeParametrs()
            {
                // These four names are the ones that the DAL Restore and RestoreTopOne methods
                // fill.
                Add(new Param("EnumID", SqlTypes.Int));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("ParentID", SqlTypes.Long));
                Add(new Param("Value", SqlTypes.Text));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Categorization_RestoreBySearch";
            }
        }
        private class Command_RemoveBySearch : BaseCommand<BO.Categorization>
        {
            public Command_RemoveBySearch()
                : base(Categorization.DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }
            protected override void InitializeParametrs()
            {
                // Besides the four search keys, this command takes EditDate and EditUser, which
                // the DAL Remove method sets to the current time and user.
                Add(new Param("EnumID", SqlTypes.Int));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("ParentID", SqlTypes.Long));
                Add(new Param("Value", SqlTypes.Text));
                Add(new Param("EditDate", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.Long));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Categorization_RemoveBySearch";
            }
        }
        private class Command_CountBySearch : BaseCommand<BO.Categorization>
        {
            public Command_CountBySearch()
                : base(Categorization.DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }
            protected override void InitializeParametrs()
            {
                Add(new Param("EnumID", SqlTypes.Int));
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("ParentID", SqlTypes.Long));
                Add(new Param("Value", SqlTypes.Text));
                // Output parameter with no input value; the DAL Count method reads it back by the
                // name Result after the call.
                Add(new Param("Result", null, SqlTypes.Long, System.Data.ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Categorization_CountBySearch";
            }
        }
        #endregion
    }
}
