/*
 * Descriptor used by the session view, created once through DBD and then reused; it points at
 * PIFM001_Session and registers eight properties.
 */
using System;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD.View
{
	/// <summary>
	/// DBD for Session.
	/// </summary>
    internal class Session : BaseTable<LORLARIA.FM.N001.Account.BL.BO.View.Session>
    {
      #region static
        private static Session _factory;

        /// <summary>
        /// Instantion of DBD.
        /// </summary>
        public static Session DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Session();
                }
                return _factory;
            }
        }
      #endregion

		#region interface Initialization
        /// <summary>
        /// Table name.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_Session";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          Add(new StringProperty("UID", "UID"));
          // UserID is the only property here given true as the third argument; ExpireDate and Info
          // pass false.
          Add(new LongProperty("UserID", "UserID", true));
          Add(new DateTimeProperty("ExpireDate", "ExpireDate", false));
          Add(new StringProperty("IP", "IP"));
          Add(new StringProperty("ClientName", "ClientName"));
          Add(new IntProperty("ClientType", "ClientType"));
          Add(new IntProperty("ActivityCounter", "ActivityCounter"));
          // Info is registered, but the view Session object has no property for it, so it cannot
          // be read through that class.
          Add(new StringProperty("Info", "Info", false));
        }
		#endregion
	}
}
