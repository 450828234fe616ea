/*
 * Business object for one session's parameter record. It carries a nullable session ID and a
 * params string, and both are read and written through the inherited GetValue/SetValue calls under
 * the keys "SessionID" and "Params".
 */
#region using statements and namespace declaration
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N001.Account.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
#endregion

namespace LORLARIA.FM.N001.Account.BL.BO
{
    public class SessionParams : Base
    {
        /// <summary>
        /// The table-definition object is handed to the base class, which supplies the
        /// GetValue/SetValue calls used below.
        /// </summary>
        public SessionParams(IDBDBase DBDBase)
            : base(DBDBase)
        {}

        public Int64? SessionID
        {
            get { return GetValue<Int64?>("SessionID"); }
            set { SetValue<Int64?>("SessionID", value); }
        }

        public String Params
        {
            get { return GetValue<String>("Params"); }
            set { SetValue<String>("Params", value); }
        }
    }
}
