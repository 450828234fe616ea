/*
 * Table description for integer repository values, with one instance created on the first read of
 * DBD and then reused. It sets the table name and registers an integer value property, then lets
 * the repository base add its own properties.
 */
#region Using


using Gemini.Core.BL.Interface.DBD;

using Gemini.Core.BL.DBD;

using Gemini.Core.BL.DAL;

using LORLARIA.FM.N000.Base.BL.DBD;
#endregion

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
    internal class RepositoryInt : RepositoryBase<BO.RepositoryInt>
    {
        #region Factory
        private static RepositoryInt _factory = null;
        public static RepositoryInt DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new RepositoryInt();
                }

                return _factory;
            }
        }
        #endregion

        #region InitializeTableName
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryInt";
        }
        #endregion

        #region InitializeProperties
        protected override void InitializeProperties()
        {
            // The column and property names come from the inherited constants, not from literals.
            this.Add(new IntProperty(VALUE_COLUMN, VALUE_PROPERTY));
            
            base.InitializeProperties();
        }
        #endregion
    }
}
