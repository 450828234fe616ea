/*
 * Holds six nullable long keys (user, context object, unit, course, exercise and session) for a
 * statistics record. The outer class keeps each value in the base class's store through GetValue
 * and SetValue, under a string key equal to the property name. The nested Search class carries the
 * same six keys as plain auto-properties, so it can hold a filter without the base store.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    public class Statistic_Exercise_Load : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Statistic_Exercise_Load(IDBDBase DBDBase)
            : base(DBDBase)
        { }
        #region public
        public long? UserID
        {
            // The getter and setter must use the same key string; if they differ, a read will not
            // see the value that was written.
            get { return GetValue<long?>("UserID"); }
            set { SetValue<long?>("UserID", value); }
        }
        public long? ContextObjectID
        {
            get { return GetValue<long?>("ContextObjectID"); }
            set { SetValue<long?>("ContextObjectID", value); }
        }
        public long? UnitID
        {
            get { return GetValue<long?>("UnitID"); }
            set { SetValue<long?>("UnitID", value); }
        }
        public long? CourseID
        {
            get { return GetValue<long?>("CourseID"); }
            set { SetValue<long?>("CourseID", value); }
        }
        public long? ExerciseID
        {
            get { return GetValue<long?>("ExerciseID"); }
            set { SetValue<long?>("ExerciseID", value); }
        }
        public long? SessionID
        {
            get { return GetValue<long?>("SessionID"); }
            set { SetValue<long?>("SessionID", value); }
        }
        #endregion
        #region internal
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            public long? UserID { get; set; }
            public long? ContextObjectID { get; set; }
            public long? CourseID { get; set; }
            public long? UnitID { get; set; }
            public long? ExerciseID { get; set; }
            public long? SessionID { get; set; }
        }
        #endregion
    }
}
