/*
 * Extends the class business object with text fields for the school name, school year, and
 * instructor forename and surname, next to the IDs it inherits. The fields are kept in the same
 * name-keyed value store as the base properties.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    public class Class : BO.Class
    {
        #region Konštruktory

        public Class(IDBDBase DBDBase) : base(DBDBase) { }

        #endregion
        #region Vlastnosti
        #region SchoolName
        public String SchoolName
        {
            get { return GetValue<String>("SchoolName"); }
            set { SetValue("SchoolName", value); }
        }
        #endregion
        #region SchoolYear
        public String SchoolYear
        {
            get { return GetValue<String>("SchoolYear"); }
            set { SetValue("SchoolYear", value); }
        }
        #endregion
        #region InstructorForename
        public String InstructorForename
        {
            get { return GetValue<String>("InstructorForename"); }
            set { SetValue("InstructorForename", value); }
        }
        #endregion
        #region InstructorSurename
        /// <summary>
        /// The key is spelled "InstructorSurename". It must match the stored field name exactly, or
        /// the value will not be found.
        /// </summary>
        public String InstructorSurename
        {
            get { return GetValue<String>("InstructorSurename"); }
            set { SetValue("InstructorSurename", value); }
        }
        #endregion

        #endregion
    }
}
