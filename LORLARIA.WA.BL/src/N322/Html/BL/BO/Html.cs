/*
 * Business object for a named HTML fragment with a title, a value and an integer-backed Flags
 * enum. All are read and written by name through Base's GetValue and SetValue.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N322.Html.BL.BO
{
    public class Html : Base
    {
        #region Constructor

        public Html(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        #endregion

        #region Properties

        public String Name
        {
            get { return GetValue<String>("Name"); }
            set { SetValue<String>("Name", value); }
        }
        public String Title
        {
            get { return GetValue<String>("Title"); }
            set { SetValue<String>("Title", value); }
        }
        public String Value
        {
            get { return GetValue<String>("Value"); }
            set { SetValue<String>("Value", value); }
        }

        /// <summary>
        /// Enabled is an alias with the same value as IsActive (0x01), so formatting the value may
        /// show either name.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0x0,
            IsActive = 0x01,
            Enabled = IsActive
        }

        public FlagsType Flags
        {
            get 
            {
                // A null stored value reads as None (0); any other integer is cast through
                // unchanged.
                Int32? tmp = GetValue<Int32?>("Flags");
                if (tmp != null)
                {
                    return (FlagsType)tmp.Value;
                }
                return FlagsType.None;
            }
            // The value is stored as a non-null Int32?.
            set { SetValue<Int32?>("Flags", (Int32)value); }
        }

        #endregion
    }
}
