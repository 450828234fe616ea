namespace LORLARIA.FM.N007.Email.BL
{
    /// <summary>
    /// E-mail addresses kept per client; other modules store the ID of the address record (their
    /// EmailBID).
    /// </summary>
    public class Email : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        #region Declarations

        private LORLARIA.FM.N007.Email.BL.DAL.Email _dalEmail;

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

        public Email(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            _dalEmail = new LORLARIA.FM.N007.Email.BL.DAL.Email(this);
        }

        #endregion

        #region Create/Restore

        /// <summary>
        /// Stores the address for the client and returns the ID of the new record, or null when
        /// the insert fails.
        /// </summary>
        public long? Create(string Address, long? ClientID)
        {
            LORLARIA.FM.N007.Email.BL.BO.Email email = _dalEmail.New();
            email.Address = Address;
            email.ClientID = ClientID;

            if (_dalEmail.Create(email))
            {
                return email.ID;
            }
            return null;
        }

        /// <summary>
        /// ID of the client's record with this address; null when there is none.
        /// </summary>
        public long? Restore(string Address, long? ClientID)
        {
            LORLARIA.FM.N007.Email.BL.BO.Email email = _dalEmail.Restore(Address, ClientID);

            return (email != null) ? email.ID : null;
        }

        #endregion
    }
}
