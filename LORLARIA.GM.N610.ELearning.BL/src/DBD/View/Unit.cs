/*
 * Describes the unit view for the base DBD layer: its name, eight column properties matching the
 * view Unit business object, and two select commands. One command filters by many criteria and the
 * other by course. The alias BO inside the namespace points at BO.View, so BaseTable<BO.Unit> and
 * the commands bind to the view object rather than the plain Unit class. A single lazily created
 * instance serves as the shared descriptor.
 */
using System;
using System.Linq;
using DBD = LORLARIA.GM.N610.ELearning.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface;
using Param = Gemini.Core.BL.DBD.Param;
using SqlTypes = Gemini.Core.BL.DAL.SqlTypes;

namespace LORLARIA.GM.N610.ELearning.BL.DBD.View
{
    using BO = LORLARIA.GM.N610.ELearning.BL.BO.View;

    public class Unit : BaseTable<BO.Unit>
    {
        #region properties
        /// <summary>
        /// Made on the first read of DBD and reused afterwards; both command classes pass it to
        /// their base constructor.
        /// </summary>
        private static Unit _factory;
        /// <summary>
        /// Factory DBD
        /// </summary>
        public static Unit DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Unit();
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
            _tableName = "PIGM610_UnitView";
        }
        /// <summary>
        /// Inicializacia properties
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Title", "Title"));
            Add(new StringProperty("ISO639_3", "ISO639_3"));
            Add(new LongProperty("BranchID", "BranchID"));
            Add(new LongProperty("SubjectID", "SubjectID"));
            Add(new LongProperty("DifficultyID", "DifficultyID"));
            Add(new BoolProperty("IsActive", "IsActive"));
            Add(new BoolProperty("IsStatistic", "IsStatistic"));
            // Flags is stored as an int, which the view object's Flags property casts to and from
            // BO.Unit.FlagsType.
            Add(new IntProperty("Flags", "Flags"));
        }
        /// <summary>
        /// DBD command
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // RestoreWhereCourseID has the same value as RestoreByCourseID, so it lands on the
            // RestoreByCourseID case. A separate case for it would not compile, because it would
            // be a duplicate label.
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                case Commands.RestoreByCourseID:
                    return new Command_RestoreByCourseID();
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
            RestoreBySearch = 10,
            RestoreByCourseID = 11,
            /// <summary>
            /// An alias, not a new command: both names equal 11.
            /// </summary>
            RestoreWhereCourseID = RestoreByCourseID
        }
        private class Command_RestoreBySearch : BaseCommand<BO.Unit>
        {
            public Command_RestoreBySearch()
                : base(Unit.DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }
            protected override void InitializeParametrs()
            {
                // Nineteen parameters: Top, ID, Text, Title, the subject, difficulty, branch,
                // exercise, course and NotInCourseID keys, the language code, create and edit date
                // ranges with their users, and the two switches. ISO639_3 is sent as Chars, unlike
                // the Text fields.
                Add(new Param("Top", SqlTypes.Int));
                Add(new Param("ID", SqlTypes.Long));
                Add(new Param("Text", SqlTypes.Text));
                Add(new Param("Title", SqlTypes.Text));
                Add(new Param("SubjectID", SqlTypes.Long));
                Add(new Param("DifficultyID", SqlTypes.Long));
                Add(new Param("BranchID", SqlTypes.Long));
                Add(new Param("ExerciseID", SqlTypes.Long));
                Add(new Param("CourseID", SqlTypes.Long));
                Add(new Param("NotInCourseID", SqlTypes.Long));
                Add(new Param("ISO639_3", SqlTypes.Chars));
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.Long));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.Long));
                Add(new Param("IsStatistic", SqlTypes.Bool));
                Add(new Param("IsActive", SqlTypes.Bool));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_UnitView_RestoreBySearch";
            }
        }
        private class Command_RestoreByCourseID : BaseCommand<BO.Unit>
        {
            public Command_RestoreByCourseID()
                : base(Unit.DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }
            protected override void InitializeParametrs()
            {
                // CourseID is the only parameter, and the command runs its own stored procedure
                // rather than the search one.
                Add(new Param("CourseID", SqlTypes.Long));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM610_UnitView_RestoreByCourseID";
            }
        }
        #endregion
    }
}
