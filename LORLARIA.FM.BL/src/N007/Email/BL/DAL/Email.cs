using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.FM.N007.Email.BL.DAL
{
    /// <summary>
    /// Data access for the e-mail addresses.
    /// </summary>
    class Email : BaseTable<DBD.Email, BO.Email>
    {
        internal Email(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Email(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Email.DBD) { }

        /// <summary>
        /// The address record of the client; null when the client has none with this address.
        /// </summary>
        internal BO.Email Restore(string Address, long? ClientID)
        {
            return InternalRestoreOne((int)DBD.Email.Commands.RestoreByAddressClientID, delegate(ICommand Command)
            {
                Command["Address"].Value = Address;
                Command["ClientID"].Value = ClientID;
            });
        }
    }
}
