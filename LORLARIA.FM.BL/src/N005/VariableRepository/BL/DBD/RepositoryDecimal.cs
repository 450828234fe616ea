/*
 * Table description for decimal repository variables stored in PICM202_RepositoryDecimal. It is
 * reached through a shared instance created on first use of DBD.
 */
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
 /// <summary>
 /// Репозитарий
 /// </summary>
    class RepositoryDecimal : RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryDecimal>
    {
        private static RepositoryDecimal _factory;
        public static RepositoryDecimal DBD { get { if (_factory == null) { _factory = new RepositoryDecimal(); }; return _factory; } }
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryDecimal";
        }

        protected override void InitializeProperties()
        {
            // Value is added first, then the base adds Name and ClientID; the standard and
            // repository commands see all three.
            Add(new DecimalProperty("Value", "Value"));
            base.InitializeProperties();
        }
    }
}
