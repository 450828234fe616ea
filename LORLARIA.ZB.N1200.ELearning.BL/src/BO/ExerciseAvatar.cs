using System;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    /// <summary>
    /// Objekt, který reprezentuje určitý Exercise
    /// </summary>
    public class ExerciseAvatar : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        /// <param name="DBDBase">Objekt, do kterého je objekt mapován</param>
        public ExerciseAvatar(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        /// <summary>
        /// Typ cvičení
        /// </summary>
        public int? ExerciseTypeID { get { return GetValue<int?>("ExerciseTypeID"); } set { SetValue<int?>("ExerciseTypeID", value); } }

        /// <summary>
        /// Z Jakého ExerciseEvent vycházím
        /// </summary>
        public int? ExerciseEventID { get { return GetValue<int?>("ExerciseEventID"); } set { SetValue<int?>("ExerciseEventID", value); } }

        /// <summary>
        /// Text
        /// </summary>
        public String Text { get { return GetValue<string>("Text"); } set { SetValue<string>("Text", value); } }

        /// <summary>
        /// Id obrázku
        /// </summary>
        public long? ImageFileID { get { return GetValue<long?>("ImageFileID"); } set { SetValue<long?>("ImageFileID", value); } }

        /// <summary>
        /// Url k obrázku
        /// </summary>
        public String ImageFileURL { get { return GetValue<string>("ImageFileURL"); } set { SetValue<string>("ImageFileURL", value); } }


        /// <summary>
        /// Vyhledávací objekt pro podmínkové restore
        /// </summary>
        public new class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            /// <summary>
            /// Typ cvičení
            /// </summary>
            public long? ExerciseTypeID { get; set; }

            /// <summary>
            /// Z Jakého ExerciseEvent vycházím
            /// </summary>
            public long? ExerciseEventID { get; set; }
        }
    }
}
