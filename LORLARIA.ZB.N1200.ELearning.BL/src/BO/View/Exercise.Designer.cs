namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    using System;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.BO;
    using Gemini.Core.BL;

    /// <summary>
    /// Třída 'PIZB1200_Exercise'
    /// </summary>
    public class Exercise : LORLARIA.GM.N610.ELearning.BL.BO.Exercise
    {
        /// <summary>
        /// Konstruktor třídy 'Exercise'
        /// </summary>
public  Exercise( IDBDBase DBDBase):base (DBDBase){}

        /// <summary>
        /// Search
        /// </summary>
        new public class Search :LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            /// <summary>
            /// Hodnota pro property 'UserID'
            /// </summary>
            public System.Nullable<long>UserID {get;set; }

            /// <summary>
            /// Hodnota pro property 'ContextObjectID'
            /// </summary>
            public System.Nullable<long>ContextObjectID {get;set; }

            /// <summary>
            /// Hodnota pro property 'CourseID'
            /// </summary>
            public System.Nullable<long>CourseID {get;set; }

            /// <summary>
            /// Hodnota pro property 'ExerciseDifficultyID'
            /// </summary>
            public System.Nullable<long>ExerciseDifficultyID {get;set; }

            /// <summary>
            /// Hodnota pro property 'UnitID'
            /// </summary>
            public System.Nullable<long>UnitID {get;set; }

        }
    }
}
