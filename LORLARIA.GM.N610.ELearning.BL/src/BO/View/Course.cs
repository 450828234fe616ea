/*
 * Presents a course row as typed properties, each of which reads and writes a named value through
 * the inherited GetValue and SetValue accessors, using the same string as the property name. Flags
 * is stored as a nullable 32-bit integer and converted to and from the BO.Course.FlagsType enum.
 * Display text and ToString both come from Title, with an empty string when Title has no text.
 */
using System;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.GM.N610.ELearning.BL.BO;
using Gemini.Core.BL.Interface.DBD;



namespace LORLARIA.GM.N610.ELearning.BL.BO.View
{
    public class Course : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Course(IDBDBase DBDBase) : base(DBDBase) { }
        /// <summary>
        /// Название
        /// </summary>
        public String Title
        {
            get { return GetValue<String>("Title"); }
            set { SetValue<String>("Title", value); }
        }
        /// <summary>
        /// Код языка
        /// </summary>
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
        /// <summary>
        /// Тип курса.
        /// </summary>
        public Int64? TypeID
        {
            get { return GetValue<Int64?>("TypeID"); }
            set { SetValue<Int64?>("TypeID", value); }
        }
        /// <summary>
        /// Сложность курса.
        /// </summary>
        public Int64? DifficultyID
        {
            get { return GetValue<Int64?>("DifficultyID"); }
            set { SetValue<Int64?>("DifficultyID", value); }
        }
        /// <summary>
        /// Активность.
        /// </summary>
        public Boolean? IsActive
        {
            get { return GetValue<Boolean?>("IsActive"); }
            set { SetValue<Boolean?>("IsActive", value); }
        }
        /// <summary>
        /// The new modifier hides the inherited Flags member, so code holding this object as its
        /// base type reaches the base member, not this one. When no stored value exists the getter
        /// yields FlagsType.None. A stored 3 reads back as the enum value whose underlying number
        /// is 3.
        /// </summary>
        public new BO.Course.FlagsType Flags
        {
            get
            {
                Int32? FlagsValue = GetValue<Int32?>("Flags");
                if (FlagsValue.HasValue) return (BO.Course.FlagsType)FlagsValue.Value;
                return BO.Course.FlagsType.None;

            }
            // The setter writes the enum's underlying number as a non-nullable Int32.
            set { SetValue<Int32>("Flags", (Int32)value); }
        }

        /// <summary>
        /// A null and an empty Title both yield String.Empty, so this never returns null.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                if (!String.IsNullOrEmpty(Title)) return Title;
                return String.Empty;
            }
        }
        /// <summary>
        /// Delegates to DisplayValue so string conversion and display text stay identical.
        /// </summary>
        public override String ToString()
        {
            return DisplayValue;
        }
    }
}
