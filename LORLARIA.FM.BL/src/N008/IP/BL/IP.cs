namespace LORLARIA.FM.N008.IP.BL
{
    /// <summary>
    /// IP addresses kept per client; other modules store the ID of the address record (their
    /// IPBID).
    /// </summary>
    public class IP : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        #region Declarations

        private LORLARIA.FM.N008.IP.BL.DAL.IP _dalIP;

        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        public override long ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }

        #endregion

        #region Constructor

        public IP(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            _dalIP = new LORLARIA.FM.N008.IP.BL.DAL.IP(this);
        }

        #endregion

        #region Create

        /// <summary>
        /// Stores the address for the client and returns the ID of the new record, or null when
        /// the insert fails.
        /// </summary>
        public long? Create(string Address, long? ClientID)
        {
            LORLARIA.FM.N008.IP.BL.BO.IP ip = _dalIP.New();
            ip.Address = Address;
            ip.ClientID = ClientID;

            if (_dalIP.Create(ip))
            {
                return ip.ID;
            }
            return null;
        }

        #endregion
    }
}
