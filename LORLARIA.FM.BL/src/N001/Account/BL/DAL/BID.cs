using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    /// <summary>
    /// Business-ID counters of the clients; only the Get command is used.
    /// </summary>
    internal class BID : BaseTable<DBD.BID, BO.Dummy>
    {
        internal BID(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal BID(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.BID.DBD)
        { }

        /// <summary>
        /// The procedure raises the client's counter and hands the new value back in Result.
        /// </summary>
        internal long? Get(long ClientID)
        {
            ICommand _command = InternalExecuteScalar((int)DBD.BID.Commands.Get, delegate(ICommand Command)
            {
                Command["ClientID"].Value = ClientID;
            });
            if (_command != null && _command["Result"].Value != null && _command["Result"].Value != DBNull.Value)
            {
                return Convert.ToInt64(_command["Result"].Value);
            }
            return null;
        }
    }
}
