/*
 * Table definition for stored date and time values. It names the PICM202_RepositoryDateTime table
 * and adds a DateTimeProperty for Value before the properties added by the RepositoryBase parent.
 * One instance is built on the first read of DBD and reused.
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
    internal class RepositoryDateTime : RepositoryBase<BO.RepositoryDateTime>
    {
        /// <summary>
        /// 
        /// </summary>
        private static RepositoryDateTime _factory;

        /// <summary>
        /// 
        /// </summary>
        public static RepositoryDateTime DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new RepositoryDateTime();
                }

                return _factory;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryDateTime";
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new DateTimeProperty("Value", "Value"));

            // Called after Value, so the shared repository properties follow it in the list.
            base.InitializeProperties();
        }
    }
}
