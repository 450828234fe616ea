/*
 * Table description for the VarBinary repository, with one instance created on the first read of
 * DBD and then reused. The value is registered as a string property, which matches the string
 * value type of its data-access class.
 */
#region Using


using Gemini.Core.BL.Interface.DBD;

using Gemini.Core.BL.DBD;

using Gemini.Core.BL.DAL;

using LORLARIA.FM.N000.Base.BL.DBD;
#endregion

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
    internal class RepositoryVarBinary : RepositoryBase<BO.RepositoryVarBinary>
    {
        #region Factory
        private static RepositoryVarBinary _factory = null;
        public static RepositoryVarBinary DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new RepositoryVarBinary();
                }

                return _factory;
            }
        }
        #endregion

        #region InitializeTableName
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryVarBinary";
        }
        #endregion

        #region InitializeProperties
        protected override void InitializeProperties()
        {
            // Uses the same inherited constants as the integer repository, so both tables share
            // the value column and property names.
            this.Add(new StringProperty(VALUE_COLUMN, VALUE_PROPERTY));
            
            base.InitializeProperties();
        }
        #endregion
    }
}
