/*
 * Describes table PIFM008_IP for the data access layer. One shared instance is created on the
 * first read of DBD and then reused. It names the table and registers the two columns.
 */
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N008.IP.BL.DBD
{
    /// <summary>
    /// Table description for PIFM008_IP; only the standard commands are used.
    /// </summary>
    class IP : BaseTable<BO.IP>
    {
        private static IP _factory;

        public static IP DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new IP();

                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIFM008_IP";
        }

        protected override void InitializeProperties()
        {
            // Each first argument must equal the name BO.IP passes to GetValue and SetValue.
            Add(new StringProperty("Address", "Address"));
            Add(new LongProperty("ClientID", "ClientID"));
        }
    }
}
