/*
 * Represents a read model of a course revision for a user, holding user and course IDs, the course
 * title and description, and the revision date as keyed values through the accessors inherited
 * from BaseViewEx. The nested Search class stands alone rather than deriving from a base search
 * type. It holds an optional date range and user ID in explicit backing fields.
 */
namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    using System;
    using Gemini.Core.BL.BO;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.BO;

    public class View_UserCourseRevision : BaseViewEx
    {
        #region Constructors

        public View_UserCourseRevision(IDBDBase DBDBase) : base(DBDBase) { }

        #endregion

        #region Properties

        public Int64? UserID
        {
            get { return GetValue<Int64?>("UserID"); }
            set { SetValue<Int64?>("UserID", value); }
        }

        public Int64? CourseID
        {
            get { return GetValue<Int64?>("CourseID"); }
            set { SetValue<Int64?>("CourseID", value); }
        }

        public String CourseTitle
        {
            get { return GetValue<String>("CourseTitle"); }
            set { SetValue<String>("CourseTitle", value); }
        }

        public String CourseDescription
        {
            get { return GetValue<String>("CourseDescription"); }
            set { SetValue<String>("CourseDescription", value); }
        }

        public DateTime? DateRevision
        {
            get { return GetValue<DateTime?>("DateRevision"); }
            set { SetValue<DateTime?>("DateRevision", value); }
        }

        #endregion

        #region Search

        /// <summary>
        /// Unlike the Search classes of Course and Statistic_Course, this class has no base class,
        /// so it has only the three criteria declared here.
        /// </summary>
        public class Search
        {
            #region Attributes

            /// <summary>
            /// All three fields start as null, and assigning null through a property returns a
            /// field to that initial state.
            /// </summary>
            private DateTime? _startDate = null;
            private DateTime? _endDate = null;
            private Int64? _userID = null;

            #endregion

            #region Properties

            /// <summary>
            /// Dates are stored exactly as assigned; nothing here relates StartDate to EndDate or
            /// changes their time parts.
            /// </summary>
            public DateTime? StartDate
            {
                get { return _startDate; }
                set { _startDate = value; }
            }

            public DateTime? EndDate
            {
                get { return _endDate; }
                set { _endDate = value; }
            }

            public Int64? UserID
            {
                get { return _userID; }
                set { _userID = value; }
            }

            #endregion

            #region Constructors

            public Search() { }

            #endregion
        }

        #endregion
    }
}
