/*
 * Business object for a WinForms plugin record: the client and object ids it belongs to, plus a
 * name and a description. Values live in Base's keyed storage through GetValue and SetValue. The
 * keys match the properties that the WinFormsPlugin table definition adds, and the DAL's Restore
 * lookups return objects of this type.
 */
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N001.Account.BL.BO
{
    /// <summary>
    /// 
    /// </summary>
    public class WinFormsPlugin : Base
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="DBDBase"></param>
        public WinFormsPlugin(IDBDBase DBDBase)
            : base(DBDBase)
        { }

        #region ClientID Public Property
        /// <summary>
        /// 
        /// </summary>
        public long? ClientID
        {
            // ClientID and ObjectID are nullable; null means the value is unset.
            get { return GetValue<long?>("ClientID"); }
            set { SetValue("ClientID", value); }
        }
        #endregion

        #region ObjectID Public Property
        /// <summary>
        /// 
        /// </summary>
        public long? ObjectID
        {
            get { return GetValue<long?>("ObjectID"); }
            set { SetValue("ObjectID", value); }
        }
        #endregion

        #region Name Public Property
        /// <summary>
        /// 
        /// </summary>
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        #endregion

        #region Description Public Property
        /// <summary>
        /// 
        /// </summary>
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
        #endregion
    }
}
