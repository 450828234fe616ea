/*
 * Describes the course view for the data layer: the view's table name, the columns mapped to
 * BO.View.Course properties, and one added command, a stored procedure that searches courses. A
 * single instance is created lazily through DBD and reused. Each RestoreBySearch command built by
 * DoGetCommand binds back to that same instance.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;

using LORLARIA.FM.N000.Base.BL.DBD;

using LORLARIA.GM.N610.ELearning.BL;

namespace LORLARIA.GM.N610.ELearning.BL.DBD.View
{
    using BO = LORLARIA.GM.N610.ELearning.BL.BO.View;

    /// <summary>
    /// The DBD of the Course View BO
    /// </summary>
    public class Course : BaseTable<BO.Course>
    {
        /// <summary>
        /// Holds the one instance handed out by DBD, created on the first read.
        /// </summary>
        private static Course _factory;

        /// <summary>
        /// Builds the instance on the first read and returns the same one on every later read. The
        /// nested command class passes this instance to its base.
        /// </summary>
        public static Course DBD 
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Course();
                }

                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            // The view name that the base table uses for this description.
            _tableName = "PIGM610_CourseView";
        }

        protected override void InitializeProperties()
        {
            // Each property pairs a property name with a column name, and here the two are
            // identical. IsActive is a bool, Flags an int, and the IDs are long.
            Add(new StringProperty("Title",  "Title"));
            Add(new StringProperty("ISO639_3", "ISO639_3"));
            Add(new LongProperty("BranchID", "BranchID"));
            Add(new LongProperty("TypeID", "TypeID"));
            Add(new LongProperty("DifficultyID", "DifficultyID"));
            Add(new BoolProperty("IsActive", "IsActive"));
            Add(new IntProperty("Flags", "Flags"));
        }

        /// <summary>
        /// Commands of the Course BO
        /// </summary>  
        public enum Commands
        {
            /// <summary>
            /// Restore the list of Course BO by single dynamic search of the BO
            /// </summary>
            RestoreBySearch = 10,
        }

        /// <summary>
        /// Only RestoreBySearch, value 10, is built here. Any other ID goes to the base, so the
        /// base's own commands stay reachable.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
            }

            return base.DoGetCommand(CommandID);
        }

        /// <summary>
        /// Represents the RestoreBySearch command of the Course BO
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.Course>
        {
            public Command_RestoreBySearch()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // Declares seventeen parameters, from Top and ID through the search filters to
                // IsActive. The date bounds are DateTime, the ids BigInt, and ISO639_3 is a Char.
                Add(new Param("Top", SqlTypes.Int));
                Add(new Param("ID", SqlTypes.BigInt));
                Add(new Param("Text", SqlTypes.VarChar));
                Add(new Param("Title", SqlTypes.VarChar));
                Add(new Param("TypeID", SqlTypes.BigInt));
                Add(new Param("DifficultyID", SqlTypes.BigInt));
                Add(new Param("BranchID", SqlTypes.BigInt));
                Add(new Param("ExerciseID", SqlTypes.BigInt));
                Add(new Param("UnitID", SqlTypes.BigInt));
                Add(new Param("ISO639_3", SqlTypes.Char));
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.BigInt));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.BigInt));
                Add(new Param("IsActive", SqlTypes.Bool));
            }

            protected override void InitializeCommandText()
            {
                // Names the stored procedure this command runs; the base constructor is given
                // CommandType.StoredProcedure.
                _commandText = "PIGM610_CourseView_RestoreBySearch";
            }
        }
    }
}
