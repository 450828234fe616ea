using System;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.FM.N008.IP.BL.DAL
{
    /// <summary>
    /// Data access for the IP addresses, with the standard operations only.
    /// </summary>
    class IP : BaseTable<DBD.IP, BO.IP>
    {
        internal IP(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal IP(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.IP.DBD) { }
    }
}
