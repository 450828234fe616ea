/*
 * Definition of the long-valued repository table, exposed as one lazily created shared instance
 * that the data-access class passes to its base.
 */
using LORLARIA.FM.N000.Base.BL.DBD;


namespace LORLARIA.CM.N202.VariableRepository.BL.DBD
{
    internal class RepositoryLong : RepositoryBase<BO.RepositoryLong>
    {
        #region Static members

        private static RepositoryLong _factory;

        public static RepositoryLong DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new RepositoryLong();
                }
                return _factory;
            }
        }

        #endregion

        #region Basic methods

        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryLong";
        }

        /// <summary>
        /// Adding Value before calling the base puts the columns in the order Value, Name,
        /// ClientID.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("Value", "Value"));
            base.InitializeProperties();
        }

        #endregion
    }
}
