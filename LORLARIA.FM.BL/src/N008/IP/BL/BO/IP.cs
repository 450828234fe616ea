/*
 * Record of one IP address and its client. Each property reads and writes the base class value
 * under the name that DBD.IP registers, so the two must stay equal.
 */
namespace LORLARIA.FM.N008.IP.BL.BO
{
    /// <summary>
    /// IP address of one client (table PIFM008_IP).
    /// </summary>
    public class IP : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public IP(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        { }

        public string Address
        {
            get { return GetValue<string>("Address"); }
            set { SetValue("Address", value); }
        }

        public long? ClientID
        {
            get { return GetValue<long?>("ClientID"); }
            set { SetValue("ClientID", value); }
        }
    }
}
