/*
 * Descriptor for PIFM001_SessionParams, created once through DBD and then reused; it registers a
 * SessionID long and a Params string.
 */
using System;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
	/// <summary>
	/// DBD for SessionParams.
	/// </summary>
    internal class SessionParams : BaseTable<LORLARIA.FM.N001.Account.BL.BO.SessionParams>
    {
      #region static
        private static SessionParams _factory;

        /// <summary>
        /// Instantion of DBD.
        /// </summary>
        public static SessionParams DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new SessionParams();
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
            _tableName = "PIFM001_SessionParams";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          // SessionID is a plain long column; nothing in this descriptor ties it to the session
          // descriptor.
          Add(new LongProperty("SessionID", "SessionID"));
          // Params is a single string column, so any set of parameters has to fit into one string
          // value.
          Add(new StringProperty("Params", "Params"));
        }
		#endregion
	}
}
