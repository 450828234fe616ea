/*
 * Describes the boolean variable table: one lazily created shared instance, the table name, and a
 * Value column mapped as a bool property.
 */
namespace LORLARIA.CM.N202.VariableRepository.BL.DBD
{
    internal class RepositoryBool : RepositoryBase<BO.RepositoryBool>
    {
        private static RepositoryBool _factory = null;
        public static RepositoryBool DBD
        {
            get
            {
                // Created on first access and reused afterwards.
                if (null == _factory) _factory = new RepositoryBool();
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryBool";
        }

        protected override void InitializeProperties()
        {
            // Value is registered before the base class adds its own properties.
            Add(new LORLARIA.FM.N000.Base.BL.DBD.BoolProperty("Value", "Value"));
            base.InitializeProperties();
        }
    }
}
