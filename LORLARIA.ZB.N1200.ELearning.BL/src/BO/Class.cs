/*
 * Business object for a class record. Each property reads and writes a named entry through the
 * base type's GetValue and SetValue, so the property name is also the storage key. GetApiObject
 * and Assign convert to and from an API model where every ID is a string and an absent ID is an
 * empty string. The nested Search carries the filter values that the data access layer copies into
 * command parameters.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    public class Class : Base
    {
        #region Konštruktory

        public Class(IDBDBase DBDBase) : base(DBDBase) { }

        #endregion
        #region Vlastnosti

        #region SchoolID
        public Int64? SchoolID
        {
            get { return GetValue<Int64?>("SchoolID"); }
            set { SetValue("SchoolID", value); }
        }
        #endregion
        #region SchoolYearID
        public Int64? SchoolYearID
        {
            get { return GetValue<Int64?>("SchoolYearID"); }
            set { SetValue("SchoolYearID", value); }
        }
        #endregion
        #region InstructorID
        public Int64? InstructorID
        {
            get { return GetValue<Int64?>("InstructorID"); }
            set { SetValue("InstructorID", value); }
        }
        #endregion
        #region Name
        public String Name
        {
            get { return GetValue<String>("Name"); }
            set { SetValue("Name", value); }
        }
        #endregion

        public override String DisplayValue
        {
            get
            {
                return Name;
            }
        }

        #endregion

        /// <summary>
        /// A null InstructorID or SchoolID becomes an empty string. SchoolYearID is not carried
        /// into the API object.
        /// </summary>
        internal API.Model.GClass GetApiObject()
        {
            API.Model.GClass Class = new API.Model.GClass();
            Class.id = ID.ToString();
            Class.name = Name;
            Class.teacher_id = (InstructorID.HasValue) ? InstructorID.ToString() : string.Empty;
            Class.school_id = (SchoolID.HasValue) ? SchoolID.ToString() : string.Empty;

            return Class;
        }

        /// <summary>
        /// Int64.Parse throws on a null or non-numeric id. Empty or null teacher and school IDs
        /// become null, which reverses GetApiObject. SchoolYearID is left as it was.
        /// </summary>
        internal void Assign(API.Model.GClass Class)
        {
            ID = Int64.Parse(Class.id);
            Name = Class.name;
            InstructorID = (String.IsNullOrEmpty(Class.teacher_id)) ? (Int64?)null : Int64.Parse(Class.teacher_id);
            SchoolID = (String.IsNullOrEmpty(Class.school_id)) ? (Int64?)null : Int64.Parse(Class.school_id);
        }

        /// <summary>
        /// Each null criterion is passed to the command unchanged.
        /// </summary>
        public class Search : Base.Search
        {
            #region Vlastnosti

            #region SchoolID
            public Int64? SchoolID { get; set; }
            #endregion
            #region SchoolYearID
            public Int64? SchoolYearID { get; set; }
            #endregion
            #region InstructorID
            public Int64? InstructorID { get; set; }
            #endregion
            #region Name
            public String Name { get; set; }
            #endregion

            #endregion
        }
    }
}
