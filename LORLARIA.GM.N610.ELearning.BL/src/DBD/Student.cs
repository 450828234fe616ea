/*
 * Defines the student table "PIGM610_Student", with its columns and one custom stored-procedure
 * command. The definition is shared through the lazily created static DBD instance. DoGetCommand
 * turns a command ID into a command object and passes any ID it does not handle to the base table
 * definition.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    internal class Student : BaseTable<BO.Student>
    {
        /// <summary>
        /// Holds the single shared definition. It is created on the first read of DBD and reused
        /// after that.
        /// </summary>
        private static Student _factory;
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

        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Student";
        }

        public enum Commands
        {
            /// <summary>
            /// The value 10 is the ID that DoGetCommand matches, so callers must cast this member
            /// to int.
            /// </summary>
            RestoreByUserID = 10
         }

        protected override void InitializeProperties()
        {
            // Each property is given the same string twice, so each property name matches its
            // column name.
            this.Add(new LongProperty("UserID", "UserID"));
            this.Add(new LongProperty("DifficultyID", "DifficultyID"));
            this.Add(new LongProperty("EvaluationID", "EvaluationID"));
            this.Add(new IntProperty("MaxRevisionsPerDay", "MaxRevisionsPerDay"));
            this.Add(new IntProperty("RevisonPercentPoints", "RevisonPercentPoints"));
            this.Add(new IntProperty("MinWorkTimePerDay", "MinWorkTimePerDay"));
            this.Add(new IntProperty("Flags", "Flags"));
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreByUserID:
                    return new Command_RestoreByUserID();
            }

            // IDs other than RestoreByUserID get the base class's command.
            return base.DoGetCommand(CommandID);
        }

        /// <summary>
        /// Runs as a stored procedure built on the shared Student.DBD definition, with a single
        /// UserID parameter.
        /// </summary>
        private class Command_RestoreByUserID : BaseCommand<BO.Student>
        {
            public Command_RestoreByUserID()
                : base(Student.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("UserID", SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_Student_RestoreByUserId";
            }
        }
    }
}
