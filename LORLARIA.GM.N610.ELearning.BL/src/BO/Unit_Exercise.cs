/*
 * Unit_Exercise is a business object holding a UnitID and ExerciseID pair along with BoxID, Weight
 * and a raw integer Flags field. Each of these is read and written by name through the inherited
 * GetValue and SetValue. Its nested Search holds the three filter values that AssignTo copies into
 * a search command.
 */
using System;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    public class Unit_Exercise : FM.N000.Base.BL.BO.Base
    {
        #region Constructor

        public Unit_Exercise(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
        #endregion

        #region Property

        public long? UnitID
        {
            get { return GetValue<long?>("UnitID"); }
            set { SetValue<long?>("UnitID", value); }
        }

        public long? ExerciseID
        {
            get { return GetValue<long?>("ExerciseID"); }
            set { SetValue<long?>("ExerciseID", value); }
        }

        public long? BoxID
        {
            get { return GetValue<long?>("BoxID"); }
            set { SetValue<long?>("BoxID", value); }
        }

        public int? Weight
        {
            get { return GetValue<int?>("Weight"); }
            set { SetValue<int?>("Weight", value); }
        }

        /// <summary>
        /// Unlike Exercise.Flags, this is kept as a plain nullable int with no named bits.
        /// </summary>
        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
        }
        #endregion

        #region Class Search

        /// <summary>
        /// Filtera
        /// </summary>
        public class Search : FM.N000.Base.BL.BO.Base.Search
        {
            public long? UnitID { get; set; }
            public long? ExerciseID { get; set; }
            public int? Weight { get; set; }

            /// <summary>
            /// Fills the ExerciseID, UnitID and Weight parameters of a search command.
            /// </summary>
            public void AssignTo(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // All three are assigned even when null, so an unset filter reaches the command as
                // null. The parameter names match those declared by the search command classes in
                // DBD.Unit_Exercise; EditDate and EditUser on the remove command are not set here.
                Command["ExerciseID"].Value = ExerciseID;
                Command["UnitID"].Value = UnitID;
                Command["Weight"].Value = Weight;
            }
        }
        #endregion
    }
}
