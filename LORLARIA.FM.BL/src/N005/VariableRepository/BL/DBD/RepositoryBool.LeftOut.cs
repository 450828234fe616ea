/*
 * Table definition for stored boolean values. It names the PICM202_RepositoryBool table and adds a
 * BoolProperty for Value ahead of the properties added by the RepositoryBase parent. One instance
 * is created on the first access of DBD and reused.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
    /// <summary>
    /// 
    /// </summary>
    internal class RepositoryBool : RepositoryBase<BO.RepositoryBool>
    {
        /// <summary>
        /// 
        /// </summary>
        private static RepositoryBool _factory;

        /// <summary>
        /// 
        /// </summary>
        public static RepositoryBool DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new RepositoryBool();
                }

                return _factory;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryBool";
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new BoolProperty("Value", "Value"));

            // Runs after Value is added, so Value comes before the shared repository properties in
            // the list.
            base.InitializeProperties();
        }
    }
}
