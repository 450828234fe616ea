/*
 * Describes the repository table for long values: its table name and a Value column, plus the
 * columns the base repository descriptor supplies. One instance, created on the first read of DBD,
 * is shared by the data access table.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
    class RepositoryLong : RepositoryBase<BO.RepositoryLong>
    {
        #region ===================== Standard =====================

        private static RepositoryLong _factory;

        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryLong";
        }

        protected override void InitializeProperties()
        {
            // Value is added before base.InitializeProperties runs. It is not required, so null
            // passes validation, and a non-null value is converted with Convert.ToInt64.
            Add(new LongProperty("Value", "Value"));
            base.InitializeProperties(); 
        }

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


        #region ===================== ICommand =====================
        // no commands
        #endregion
    }
}
