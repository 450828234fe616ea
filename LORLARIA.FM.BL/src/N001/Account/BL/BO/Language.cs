/*
 * Business object for a language whose Name and ISO639_3 strings are read and written through the
 * inherited keyed GetValue and SetValue.
 */
using System;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.FM.N001.Account.BL.BO
{
    [Serializable()]
    public class Language : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Language(IDBDBase DBDBase) : base(DBDBase) { }

        #region ====================== Properties ======================
        public String Name
        {
            get
            {
                // The key is a literal string, so the getter and setter keys must be renamed
                // together.
                return GetValue<String>("Name");
            }
            set
            {
                SetValue<String>("Name", value);
            }
        }

        public String ISO639_3
        {
            get
            {
                return GetValue<String>("ISO639_3");
            }
            set
            {
                SetValue<String>("ISO639_3", value);
            }
        }
        #endregion
    }
}
