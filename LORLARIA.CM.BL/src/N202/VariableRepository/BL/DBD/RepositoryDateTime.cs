/*
 * Describes the DateTime variable table: one lazily created shared instance, the table name, and a
 * Value column mapped as a DateTime property.
 */
namespace LORLARIA.CM.N202.VariableRepository.BL.DBD
{
    internal class RepositoryDateTime : RepositoryBase<BO.RepositoryDateTime>
    {
        private static RepositoryDateTime _factory = null;
        public static RepositoryDateTime DBD
        {
            get
            {
                // Created on first access and reused afterwards.
                if (null == _factory) _factory = new RepositoryDateTime();
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryDateTime";
        }

        protected override void InitializeProperties()
        {
            // Value is registered before the base class adds its own properties.
            Add(new LORLARIA.FM.N000.Base.BL.DBD.DateTimeProperty("Value", "Value"));
            base.InitializeProperties();
        }
    }
}
