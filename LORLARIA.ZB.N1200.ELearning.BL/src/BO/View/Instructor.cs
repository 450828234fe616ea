/*
 * Extends the instructor business object with a SchoolName text, kept in the same name-keyed value
 * store as its base properties.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    public class Instructor : BO.Instructor
    {
        #region Konštruktory

        public Instructor(IDBDBase DBDBase) : base(DBDBase) { }

        #endregion
        #region Vlastnosti
        #region SchoolName
        public String SchoolName
        {
            get { return GetValue<String>("SchoolName"); }
            set { SetValue("SchoolName", value); }
        }
        #endregion
        #endregion
    }
}
