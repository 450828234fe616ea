/*
 * Describes the double variable table: one lazily created shared instance, the table name, and a
 * Value column mapped as a double property.
 */
namespace LORLARIA.CM.N202.VariableRepository.BL.DBD
{
    internal class RepositoryDouble : RepositoryBase<BO.RepositoryDouble>
    {
        private static RepositoryDouble _factory = null;
        public static RepositoryDouble DBD
        {
            get
            {
                // Created on first access and reused afterwards.
                if (null == _factory) _factory = new RepositoryDouble();
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryDouble";
        }

        protected override void InitializeProperties()
        {
            // Value is registered before the base class adds its own properties.
            Add(new LORLARIA.FM.N000.Base.BL.DBD.DoubleProperty("Value", "Value"));
            base.InitializeProperties();
        }
    }
}
