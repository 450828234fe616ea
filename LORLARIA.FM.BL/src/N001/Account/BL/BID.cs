namespace LORLARIA.FM.N001.Account.BL
{
    /// <summary>
    /// Hands out business IDs: numbers unique within one client, kept apart from the row IDs of
    /// the tables. The counters live in the account database, so the account plug-in's driver is
    /// used.
    /// </summary>
    public class BID
    {
        #region Variables

        private LORLARIA.FM.N001.Account.BL.DAL.BID _dal;

        #endregion

        #region Constructor

        public BID(Gemini.Core.BL.Interface.IEnvironment Environment)
        {
            _dal = new LORLARIA.FM.N001.Account.BL.DAL.BID(new Account(Environment));
        }

        #endregion

        #region Get

        /// <summary>
        /// Takes the next business ID of the client; null when the database gives none back.
        /// </summary>
        public long? Get(long ClientID)
        {
            return _dal.Get(ClientID);
        }

        #endregion
    }
}
