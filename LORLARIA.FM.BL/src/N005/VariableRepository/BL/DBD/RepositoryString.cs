/*
 * Table description for string repository variables in PICM202_RepositoryString. A single instance
 * is created on first use of DBD and reused afterwards.
 */
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
/// <summary>
/// Репозитарий
/// </summary>
    class RepositoryString : RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryString>
    {
        private static RepositoryString _factory;
        public static RepositoryString DBD { get { if (_factory == null) { _factory = new RepositoryString(); }; return _factory; } }
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryString";
        }

        protected override void InitializeProperties()
        {
            // Here Value is a string column; the other columns and the lookups come from
            // RepositoryBase.
            Add(new StringProperty("Value", "Value"));
            base.InitializeProperties();
        }
    }
}
