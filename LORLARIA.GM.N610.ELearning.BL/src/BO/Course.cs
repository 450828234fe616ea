/*
 * Represents a course record whose fields are read and written as typed values under string keys
 * through the inherited GetValue and SetValue accessors. The Flags property converts between a
 * stored nullable integer and the FlagsType enum. DisplayValue and ToString both produce the
 * title, or an empty string when there is none. The nested Search class carries optional criteria
 * for finding courses, held in its own auto-properties rather than in the keyed store.
 */
namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    using System;

    using Gemini.Core.BL.BO;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.BO;

    public class Course : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Constructors

        public Course(IDBDBase DBDBase) : base(DBDBase) { }

        #endregion

        #region Properties
        
        /// <summary>
        /// Each key string is passed verbatim to the base accessors, so renaming a key changes
        /// which stored value is read or written, while renaming only the property does not.
        /// </summary>
        public String Title
        {
            get { return GetValue<String>("Title"); }
            set { SetValue<String>("Title", value); }
        }

        public String ISO639_3
        {
            get { return GetValue<String>("ISO639_3"); }
            set { SetValue<String>("ISO639_3", value); }
        }

        public Int64? BranchID
        {
            get { return GetValue<Int64?>("BranchID"); }
            set { SetValue<Int64?>("BranchID", value); }
        }

        public Int64? TypeID
        {
            get { return GetValue<Int64?>("TypeID"); }
            set { SetValue<Int64?>("TypeID", value); }
        }

        public Int64? DifficultyID
        {
            get { return GetValue<Int64?>("DifficultyID"); }
            set { SetValue<Int64?>("DifficultyID", value); }
        }

        public Boolean? IsActive
        {
            get { return GetValue<Boolean?>("IsActive"); }
            set { SetValue<Boolean?>("IsActive", value); }
        }

        public FlagsType Flags
        {
            get
            {
                // The value is read as a nullable Int32, so a missing value maps to None (0) and
                // the getter never returns null.
                Int32? lFlagsType = GetValue<Int32?>("Flags");

                if (lFlagsType.HasValue)
                    return ((FlagsType)lFlagsType.Value);
                else
                    return FlagsType.None;
            }
            // The setter stores a non-nullable Int32, so after any assignment the stored value is
            // not null; assigning None stores 0, which reads back the same as the null case.
            set { SetValue<Int32>("Flags", (Int32)value); }
        }

        public String MetaDescription
        {
            get 
            {
                return GetValue<String>("MetaDescription");
            }
            set
            {
                SetValue<String>("MetaDescription", value);
            }
        }

        public String MetaKeywords
        {
            get
            {
                return GetValue<String>("MetaKeywords");
            }
            set
            {
                SetValue<String>("MetaKeywords", value);
            }
        }

        public String Description
        {
            get { return GetValue<String>("Description"); }
            set { SetValue<String>("Description", value); }
        }
        #endregion

        #region Override
        public override String DisplayValue
        {
            get
            {
                // A null and an empty Title both yield String.Empty, so callers of DisplayValue
                // never receive null.
                if (!String.IsNullOrEmpty(this.Title))
                    return this.Title;

                return String.Empty;
            }
        }

        #endregion 
        
        #region Operations

        /// <summary>
        /// Delegates to DisplayValue, so a string conversion of a Course gives its title or an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayValue;
        }

        #endregion

        #region Search
        /// <summary>
        /// These are plain auto-properties, independent of the keyed values of a Course instance;
        /// Text, ExerciseID and UnitID have no matching Course property.
        /// </summary>
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            #region Properties
            public String Title { get; set; }
            public String Text { get; set; }
            public Int64? TypeID { get; set; }
            public Int64? DifficultyID { get; set; }
            public Int64? BranchID { get; set; }
            public Int64? ExerciseID { get; set; }
            public Int64? UnitID { get; set; }
            public String ISO639_3 { get; set; }
            public Boolean? IsActive { get; set; }

            #endregion

            #region Constructors

            public Search() { }

            #endregion
        }
        #endregion

        #region Eenumerators

        /// <summary>
        /// None is the only named member, and the Flags getter casts any stored integer without
        /// checking it, so a nonzero stored value yields an unnamed FlagsType value.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0
        }

        #endregion
    }
}
