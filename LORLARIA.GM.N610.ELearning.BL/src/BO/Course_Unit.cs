/*
 * Holds one row that ties a course to a unit, with a weight and flags. Each property reads and
 * writes a named value through the base class's GetValue and SetValue. The nested Search class
 * carries the filter values used to look such rows up.
 */
using System;

using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    public class Course_Unit : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Constructor

        public Course_Unit(IDBDBase DBDBase) : base(DBDBase) { }

        #endregion
        #region Properties

        /// <summary>
        /// The key strings passed to GetValue and SetValue must match the stored column names, or
        /// the value is not found.
        /// </summary>
        public long? CourseID
        {
            get { return GetValue<long?>("CourseID"); }
            set { SetValue<long?>("CourseID", value);}
        }
        public long? UnitID
        {
            get { return GetValue<long?>("UnitID"); }
            set { SetValue<long?>("UnitID", value); }
        }
        public int? Weight
        {
            get { return GetValue<int?>("Weight"); }
            set { SetValue<int?>("Weight", value); }
        }
        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
        }


        #endregion

        /// <summary>
        /// Search filters only on unit, course and weight, so Flags cannot be used to narrow a
        /// search.
        /// </summary>
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            public  long? UnitID { get; set; }
            public  long? CourseID { get; set; }
            public  int? Weight { get; set; }


        }
    }
}
