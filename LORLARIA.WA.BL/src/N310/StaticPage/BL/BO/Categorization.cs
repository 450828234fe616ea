/*
 * Business object for a categorization record. Its typed properties read and write named values
 * through the base class's GetValue and SetValue, keyed by the property name. The text held in
 * Value is what the object shows for itself. A nested Search class carries the same fields as
 * loose criteria.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.WA.N310.StaticPage.BL.BO
{
    public class Categorization : LORLARIA.FM.N000.Base.BL.BO.Base
                                , ICategorizationBO
    {

        public Categorization(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }


        #region Properties

        public int? TypeID
        {
            get { return GetValue<int?>("TypeID"); }
            set { SetValue("TypeID", value); }
        }

        public int? EnumID
        {
            get { return GetValue<int?>("EnumID"); }
            set { SetValue("EnumID", value); }
        }

        public string Value
        {
            get { return GetValue<string>("Value"); }
            set { SetValue("Value", value); }
        }

        public long? ParentID
        {
            get { return GetValue<long?>("ParentID"); }
            set { SetValue("ParentID", value); }
        }

        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue("Flags", value); }
        }


        #endregion

        #region ICategorizationBO

        /// <summary>
        /// DisplayValue is just Value, so it is null when Value was never set.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                return Value;
            }
        }

        /// <summary>
        /// ToString goes through DisplayValue, so a subclass that overrides DisplayValue also
        /// changes the string output.
        /// </summary>
        public override string ToString()
        {
            return DisplayValue;
        }

        /// <summary>
        /// These are plain auto-properties, not backed by the value store, and every field is
        /// nullable so any of them can be left unset.
        /// </summary>
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            public int? TypeID { get; set; }
            public int? EnumID { get; set; }
            public string Value { get; set; }
            public long? ParentID { get; set; }
        }
        #endregion
    }
}
