/*
 * View object for a unit row: title, language code, branch, subject and difficulty keys, active
 * and statistic switches, and flags, each read and written through the base store by name.
 * DisplayValue and ToString both yield the title, or an empty string when it is missing.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N610.ELearning.BL.BO.View
{
    public class Unit : Base
    {
        public Unit(IDBDBase DBDBase)
            : base(DBDBase)
        { }
        #region public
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
        public long? BranchID
        {
            get { return GetValue<long?>("BranchID"); }
            set { SetValue<long?>("BranchID", value); }
        }
        public long? SubjectID
        {
            get { return GetValue<long?>("SubjectID"); }
            set { SetValue<long?>("SubjectID", value); }
        }
        public long? DifficultyID
        {
            get { return GetValue<long?>("DifficultyID"); }
            set { SetValue<long?>("DifficultyID", value); }
        }
        public bool? IsActive
        {
            get { return GetValue<bool?>("IsActive"); }
            set { SetValue<bool?>("IsActive", value); }
        }
        public bool? IsStatistic
        {
            get { return GetValue<bool?>("IsStatistic"); }
            set { SetValue<bool?>("IsStatistic", value); }
        }
        /// <summary>
        /// FlagsType comes from the non-view BO.Unit class, so this view shares its flag values.
        /// The value is stored as an int, matching the IntProperty that the view descriptor
        /// registers for Flags, and a missing value reads as FlagsType.None.
        /// </summary>
        public BO.Unit.FlagsType Flags
        {
            get
            {
                int? flags = GetValue<int?>("Flags");
                if (flags.HasValue)
                    return (BO.Unit.FlagsType)flags.Value;
                return BO.Unit.FlagsType.None;
            }
            set { SetValue("Flags", (int)value); }
        }
        #endregion
        #region override
        /// <summary>
        /// Never returns null: a null Title and an empty Title both give string.Empty.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                if (!string.IsNullOrEmpty(Title))
                    return Title;
                return string.Empty;
            }
        }
        public override string ToString()
        {
            return this.DisplayValue;
        }
        #endregion
    }
}
