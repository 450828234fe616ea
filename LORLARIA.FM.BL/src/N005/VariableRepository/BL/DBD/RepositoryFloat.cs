/*
 * Table description for floating-point repository values. It sets the table name and registers a
 * float property named Value, mapped to a column of the same name, before the repository base adds
 * its own properties. The instance is created on the first read of DBD and then reused.
 */
#region Using


using Gemini.Core.BL.Interface.DBD;

using Gemini.Core.BL.DBD;

using Gemini.Core.BL.DAL;

using LORLARIA.FM.N000.Base.BL.DBD;
#endregion

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
    internal class RepositoryFloat : RepositoryBase<BO.RepositoryFloat>
    {
        #region Factory
        private static RepositoryFloat _factory = null;
        public static RepositoryFloat DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new RepositoryFloat();
                }

                return _factory;
            }
        }
        #endregion

        #region InitializeTableName
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryFloat";
        }
        #endregion

        #region InitializeProperties
        protected override void InitializeProperties()
        {
            this.Add(new FloatProperty("Value", "Value"));
            
            base.InitializeProperties();
        }
        #endregion
    }
}
