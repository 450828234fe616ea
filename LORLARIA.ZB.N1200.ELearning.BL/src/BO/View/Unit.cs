using Gemini.Core.BL.Interface.DBD;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    /// <summary>
    /// Objekt, který reprezentuje určitý Unit
    /// </summary>
    public class Unit : LORLARIA.GM.N610.ELearning.BL.BO.Unit
    {
        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        /// <param name="DBDBase">Objekt, do kterého je objekt mapován</param>
        public Unit(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        /// <summary>
        /// Počet cvičení v unitu
        /// </summary>
        public int? ExerciseTotal { get { return GetValue<int?>("ExerciseTotal"); } set { SetValue<int?>("ExerciseTotal", value); } }

        /// <summary>
        /// Počet hotových cvičení 
        /// </summary>
        public int? ExerciseDone { get { return GetValue<int?>("ExerciseDone"); } set { SetValue<int?>("ExerciseDone", value); } }

        /// <summary>
        /// Počet hotových cvičení 
        /// </summary>
        public int? ExerciseMaxPointDone { get { return GetValue<int?>("ExerciseMaxPointDone"); } set { SetValue<int?>("ExerciseMaxPointDone", value); } }

        /// <summary>
        /// Vyhledávací objekt pro podmínkové restore
        /// </summary>
        public new class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            /// <summary>
            /// Parametry pro výpočet
            /// </summary>
            public long? UserID { get; set; }
            /// <summary>
            /// Parametry pro výpočet
            /// </summary>
            public long? ContextObjectID { get; set; }
            /// <summary>
            /// Parametry pro výpočet
            /// </summary>
            public long? CourseID { get; set; }
            /// <summary>
            /// Parametry pro výpočet
            /// </summary>
            public long? ExerciseDifficultyID { get; set; }
        }
    }
}
