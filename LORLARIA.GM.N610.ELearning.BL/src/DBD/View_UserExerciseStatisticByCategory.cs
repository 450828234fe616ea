/*
 * Defines a read-only view over "PIGM610_Unit_Exercise_User" that yields per-category exercise
 * score statistics. The view has one stored-procedure command. A lazily created static instance is
 * shared through DBD. DoGetCommand turns command ID 10 into that command object.
 */
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    internal class View_UserExerciseStatisticByCategory : BaseViewEx<BO.View_UserExerciseStatisticByCategory>
    {
        /// <summary>
        /// Created on the first read of DBD and reused after that.
        /// </summary>
        private static View_UserExerciseStatisticByCategory _factory;
        public static View_UserExerciseStatisticByCategory DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new View_UserExerciseStatisticByCategory();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIGM610_Unit_Exercise_User";
        }

        protected override void InitializeProperties()
        {
            // Value is the only text column. The others are score counts, percentages kept as
            // floats, and a total time span kept as a long.
            this.Add(new StringProperty("Value", "Value"));
            this.Add(new IntProperty("ScoreLast", "ScoreLast"));
            this.Add(new IntProperty("ScoreMaxLast", "ScoreMaxLast"));
            this.Add(new FloatProperty("ScorePercentLast", "ScorePercentLast"));
            this.Add(new IntProperty("ScoreMaxTotal", "ScoreMaxTotal"));
            this.Add(new IntProperty("ScoreTotal", "ScoreTotal"));
            this.Add(new FloatProperty("ScorePercentTotal", "ScorePercentTotal"));
            this.Add(new LongProperty("TimeSpanTotal", "TimeSpanTotal"));
        }

        public enum Commands
        {
            RestoreByUserIDExerciseIDCategorizationType = 10
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreByUserIDExerciseIDCategorizationType:
                    return new Command_RestoreByUserIDExerciseIDCategorizationType();


            }

            // Unlike the table definitions, unknown command IDs return null here instead of
            // falling back to a base implementation, so callers must handle a null command.
            return null;
        }

        private class Command_RestoreByUserIDExerciseIDCategorizationType : BaseCommand<BO.View_UserExerciseStatisticByCategory>
        {
            public Command_RestoreByUserIDExerciseIDCategorizationType()
                : base(View_UserExerciseStatisticByCategory.DBD, CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// The stored procedure takes a type ID as an int, a user ID as a long and an
            /// IsAllValues flag as a bit, in that order.
            /// </summary>
            protected override void InitializeParametrs()
            {
                this.Add(new Param("TypeID", SqlTypes.Int));
                this.Add(new Param("UserID", SqlTypes.Long));
                this.Add(new Param("IsAllValues", SqlTypes.Bit));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_View_UserExerciseStatisticByCategorizationType";
            }
        }
    }
}
