/*
 * Defines the table for exercise check statistics: its table name, its column properties, and
 * three stored-procedure commands that restore, count and remove rows by search values. A single
 * instance, created on first read of DBD, is the definition every command here is bound to.
 * DoGetCommand turns a numeric command ID into a new command object and hands any other ID to the
 * base class.
 */
using System;
using System.Data;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    internal class Statistic_Exercise_Check : BaseTable<BO.Statistic_Exercise_Check>
    {
        /// <summary>
        /// Holds the one instance that DBD returns; it stays null until the first read.
        /// </summary>
        private static Statistic_Exercise_Check _factory;

        public static Statistic_Exercise_Check DBD
        {
            get
            {
                // The instance is created on first access, and later reads return the same object.
                if (_factory == null)
                {
                    _factory = new Statistic_Exercise_Check();
                }

                return _factory;
            }
        }

        #region Commands Enum

        /// <summary>
        /// The values start at 10, and callers pass them to DoGetCommand as int.
        /// </summary>
        public enum Commands
        {
            //Restore
            RestoreBySearch = 10,

            //Count
            CountBySearch = 11,

            //Remove
            RemoveBySearch = 12,
            /// <summary>
            /// Remove shares the value 12, so asking for Remove returns the RemoveBySearch command.
            /// </summary>
            Remove = RemoveBySearch
        }
        #endregion

        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Statistic_Exercise_Check";
        }

        /// <summary>
        /// Each property pairs a property name with an identically named column. UserID to
        /// SessionID are long, Score and ScoreMax are int, ScorePercent is a float and CheckXML is
        /// a string.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("UserID", "UserID"));
            Add(new LongProperty("ContextObjectID", "ContextObjectID"));
            Add(new LongProperty("UnitID", "UnitID"));
            Add(new LongProperty("CourseID", "CourseID"));
            Add(new LongProperty("ExerciseID", "ExerciseID"));
            Add(new LongProperty("SessionID", "SessionID"));
            Add(new IntProperty("Score", "Score"));
            Add(new IntProperty("ScoreMax", "ScoreMax"));
            Add(new FloatProperty("ScorePercent", "ScorePercent"));
            Add(new StringProperty("CheckXML", "CheckXML"));
        }

        /// <summary>
        /// Each call builds a fresh command object. Any ID not matched here, including commands the
        /// base class defines, goes to base.DoGetCommand.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();
                case (int)Commands.RemoveBySearch:
                    return new Command_RemoveBySearch();
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
            }

            return base.DoGetCommand(CommandID);
        }

        #region Commands

        /// <summary>
        /// Passes the DBD instance and the StoredProcedure type to the base, so the command text
        /// set below runs as a procedure name.
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.Statistic_Exercise_Check>
        {
            public Command_RestoreBySearch()
                : base(Statistic_Exercise_Check.DBD, CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// Filters on the identifying IDs plus create and edit ranges, each range split into a
            /// Max and a Min parameter.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("ExerciseID", SqlTypes.Int));
                Add(new Param("SessionID", SqlTypes.Int));
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.Int));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Check_RestoreBySearch";
            }
        }

        /// <summary>
        /// Takes the same IDs as the restore command but a single EditDate and EditUser in place of
        /// the create and edit ranges.
        /// </summary>
        private class Command_RemoveBySearch : BaseCommand<BO.Statistic_Exercise_Check>
        {
            public Command_RemoveBySearch()
                : base(Statistic_Exercise_Check.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("ExerciseID", SqlTypes.Int));
                Add(new Param("SessionID", SqlTypes.Int));
                Add(new Param("EditDate", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Check_RemoveBySearch";
            }
        }

        /// <summary>
        /// Same filter parameters as the restore command, plus an output parameter for the count.
        /// </summary>
        private class Command_CountBySearch : BaseCommand<BO.Statistic_Exercise_Check>
        {
            public Command_CountBySearch()
                : base(Statistic_Exercise_Check.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Int));
                Add(new Param("ContextObjectID", SqlTypes.Int));
                Add(new Param("CourseID", SqlTypes.Int));
                Add(new Param("UnitID", SqlTypes.Int));
                Add(new Param("ExerciseID", SqlTypes.Int));
                Add(new Param("SessionID", SqlTypes.Int));
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.Int));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.Int));

                // Result has no initial value and carries the count back after execution, read the
                // way the Unit data methods read Cmd["Result"].
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Statistic_Exercise_Check_CountBySearch";
            }
        }
        #endregion
    }
}
