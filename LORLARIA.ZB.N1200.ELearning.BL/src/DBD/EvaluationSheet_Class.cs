/*
 * Maps the PIZB1200_EvaluationSheet_Class table for the data layer. The table links a class id to
 * an evaluation sheet id, with From and To integers. A shared instance, DBD, is created on first
 * read and serves as the table definition that both nested commands pass to their base.
 * DoGetCommand maps the two custom command ids to stored-procedure commands and hands every other
 * id to BaseTable. The remove procedure takes an edit date and edit user along with the two ids,
 * while restore takes only the ids.
 */
using System;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    using LORLARIA.FM.N000.Base.BL.DBD;
    using LORLARIA.ZB.N1200.ELearning.BL.BO;
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;

    internal class EvaluationSheet_Class : BaseTable<BO.EvaluationSheet_Class>
    {
        public enum Commands
        {
            /// <summary>
            /// RestoreBySearch is 10 and RemoveBySearch follows as 11. DoGetCommand compares an int
            /// against these values, so renumbering them changes which command a given id selects.
            /// </summary>
            RestoreBySearch = 10,
            RemoveBySearch,
        }

        /// <summary>
        /// This is the shared instance behind DBD, created the first time the property is read and
        /// reused afterwards.
        /// </summary>
        private static EvaluationSheet_Class _factory = null;
        public static EvaluationSheet_Class DBD
        {
            get
            {
                if (_factory == null) _factory = new EvaluationSheet_Class();
                return _factory;
            }
        }

        #region override initialization members

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_EvaluationSheet_Class";
        }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("ClassID", "ClassID"));
            Add(new LongProperty("EvaluationSheetID", "EvaluationSheetID"));
            Add(new IntProperty("From", "From"));
            Add(new IntProperty("To", "To"));
        }

        /// <summary>
        /// Any id other than the two custom ones falls through to BaseTable, so the inherited
        /// commands stay reachable.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case (int)Commands.RemoveBySearch: return new Command_RemoveBySearch();

                default: return base.DoGetCommand(CommandID);
            }
        }
        #endregion

        #region Private commands definition
        private class Command_RestoreBySearch : BaseCommand<BO.EvaluationSheet_Class>
        {
            /// <summary>
            /// The command binds to the shared DBD definition and is run as a stored procedure.
            /// </summary>
            public Command_RestoreBySearch() : base(EvaluationSheet_Class.DBD, CommandType.Procedure) { }

                protected override void InitializeParametrs()
                {
                    // Only the two link ids are sent. Unlike the remove command, no edit date or
                    // user is passed.
                    Add(new Param("ClassID", SqlTypes.Long));
                    Add(new Param("EvaluationSheetID", SqlTypes.Long));
                }

                protected override void InitializeCommandText()
                {
                    _commandText = "PIZB1200_EvaluationSheet_Class_RestoreBySearch";
                }
        }

        private class Command_RemoveBySearch : BaseCommand<BO.EvaluationSheet_Class>
        {
            public Command_RemoveBySearch() : base(EvaluationSheet_Class.DBD, CommandType.Procedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("ClassID", SqlTypes.Long));
                Add(new Param("EvaluationSheetID", SqlTypes.Long));
                // The remove call also sends EditDate and EditUser, so the caller must supply when
                // the change was made and by whom.
                Add(new Param("EditDate", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.Long));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_EvaluationSheet_Class_RemoveBySearch";
            }
        }
        #endregion
    }
}
