/*
 * View.Exercise carries the same stored fields as BO.Exercise: type, classification IDs, language,
 * title, flags, points, time and activity switches. It has no XML body, encryption handling or
 * Search class. It reuses BO.Exercise.FlagsType for Flags, so both classes read the bits alike,
 * and each property reads and writes by name through the inherited GetValue and SetValue.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.GM.N610.ELearning.BL.BO.View
{
    /// <summary>
    /// Cviceni
    /// </summary>
    public class Exercise : FM.N000.Base.BL.BO.Base
    {
        #region Constructor

        /// <summary>
        /// Class Cviceni
        /// </summary>
        public Exercise(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
        #endregion

        #region Property

        /// <summary>
        /// A missing TypeID reads as Types.None; any other integer is cast to the enum without a
        /// range check.
        /// </summary>
        public Dictionary.Exercise.Types Type
        {
            get
            {
                int? Type = GetValue<int?>("TypeID");

                if (Type == null)
                    return Dictionary.Exercise.Types.None;
                else
                    return (Dictionary.Exercise.Types)GetValue<int?>("TypeID");
            }
            set { SetValue<int?>("TypeID", (int)value); }
        }

        /// <summary>
        /// Returns 0 instead of null when TypeID is missing, so it disagrees with Type only in
        /// returning a number rather than None.
        /// </summary>
        public int? TypeID
        {
            get
            {
                int? TypeID = GetValue<int?>("TypeID");
                return TypeID ?? 0;
            }
            set { SetValue<int?>("TypeID", value); }
        }

        public long? BranchID
        {
            get { return GetValue<long?>("BranchID"); }
            set { SetValue<long?>("BranchID", value); }
        }

        public long? DifficultyID
        {
            get { return GetValue<long?>("DifficultyID"); }
            set { SetValue<long?>("DifficultyID", value); }
        }

        public long? SubjectID
        {
            get { return GetValue<long?>("SubjectID"); }
            set { SetValue<long?>("SubjectID", value); }
        }

        public string ISO639_3
        {
            get { return GetValue<string>("ISO639_3"); }
            set { SetValue<string>("ISO639_3", value); }
        }

        public string Title
        {
            get { return GetValue<string>("Title"); }
            set { SetValue<string>("Title", value); }
        }

        /// <summary>
        /// A missing Flags value reads as None, and setting always writes a non-null integer, so
        /// IsAnswerRandomize is bit 0x0001 here as well.
        /// </summary>
        public BO.Exercise.FlagsType Flags
        {
            get
            {
                int? Flags = GetValue<int?>("Flags");

                if (Flags != null)
                    return (BO.Exercise.FlagsType)Flags;
                else
                    return BO.Exercise.FlagsType.None;
            }
            set
            {
                SetValue<int>("Flags", (int)value);
            }
        }

        public int? MaxPoints
        {
            get { return GetValue<int?>("MaxPoints"); }
            set { SetValue<int?>("MaxPoints", value); }
        }

        public long? EstimateTimeSpan
        {
            get { return GetValue<long?>("EstimateTimeSpan"); }
            set { SetValue<long?>("EstimateTimeSpan", value); }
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

        public bool? IsResolveable
        {
            get { return GetValue<bool?>("IsResolveable"); }
            set { SetValue<bool?>("IsResolveable", value); }
        }

        public bool? IsRevisonActive
        {
            get { return GetValue<bool?>("IsRevisonActive"); }
            set { SetValue<bool?>("IsRevisonActive", value); }
        }

        #endregion

        #region Property not in DB

        /// <summary>
        /// Title when it is non-empty, otherwise the empty string, so lists never see null.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                if (this.Title != null && this.Title.Length > 0)
                    return this.Title;
                else
                    return String.Empty;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        ///  Return Title prop
        /// </summary>
        public override string ToString()
        {
            // Lets a view instance show its Title, or an empty string, wherever it is converted to
            // text.
            return this.DisplayValue;
        }
        #endregion
    }
}
