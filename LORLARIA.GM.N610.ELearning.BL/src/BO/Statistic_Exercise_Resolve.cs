/*
 * Holds one statistic record as six nullable long identifiers kept in the base class's named value
 * store, plus a nested Search class that carries the same six identifiers as filters. Every read
 * and write goes through GetValue and SetValue keyed by the property's own name.
 */
namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    #region BO.Statistic_Exercise_Resolve

    #region Base

    public class Statistic_Exercise_Resolve : FM.N000.Base.BL.BO.Base
    {
        #region Constructers

        /// <summary>
        /// The database definition is passed straight to the base class.
        /// </summary>
        public Statistic_Exercise_Resolve(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
			: base(DBDBase) { }
        #endregion //Constructers

        #region Properties
        /// <summary>
        /// The getter and setter share one key string, so a key renamed in only one of them would
        /// make values written here unreadable through the getter.
        /// </summary>
        public System.Nullable<long> UserID
        {
            get { return GetValue<System.Nullable<long>>("UserID"); }
            set { SetValue<System.Nullable<long>>("UserID", value); }
        }
        public System.Nullable<long> ContextObjectID
        {
            get { return GetValue<System.Nullable<long>>("ContextObjectID"); }
            set { SetValue<System.Nullable<long>>("ContextObjectID", value); }
        }
        public System.Nullable<long> UnitID
        {
            get { return GetValue<System.Nullable<long>>("UnitID"); }
            set { SetValue<System.Nullable<long>>("UnitID", value); }
        }
        public System.Nullable<long> CourseID
        {
            get { return GetValue<System.Nullable<long>>("CourseID"); }
            set { SetValue<System.Nullable<long>>("CourseID", value); }
        }
        public System.Nullable<long> ExerciseID
        {
            get { return GetValue<System.Nullable<long>>("ExerciseID"); }
            set { SetValue<System.Nullable<long>>("ExerciseID", value); }
        }
        public System.Nullable<long> SessionID
        {
            get { return GetValue<System.Nullable<long>>("SessionID"); }
            set { SetValue<System.Nullable<long>>("SessionID", value); }
        }
        #endregion //Properties

        #region Searching
        /// <summary>
        /// These filters are plain auto-properties, unlike the outer class, so they do not go
        /// through the named value store and are separate from any record's values.
        /// </summary>
        public class Search : FM.N000.Base.BL.BO.Base.Search
        {
            public System.Nullable<long> UserID { get; set; }
            public System.Nullable<long> ContextObjectID { get; set; }
            public System.Nullable<long> CourseID { get; set; }
            public System.Nullable<long> UnitID { get; set; }
            public System.Nullable<long> ExerciseID { get; set; }
            public System.Nullable<long> SessionID { get; set; }
        }
        #endregion //Searching
    }

    #endregion //Base

    #endregion //BO.Statistic_Exercise_Resolve

}
