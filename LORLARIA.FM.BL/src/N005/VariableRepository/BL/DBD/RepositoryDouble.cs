/*
 * Table definition for stored double values. It names the PICM202_RepositoryDouble table and
 * registers a DoubleProperty for Value, followed by the properties the RepositoryBase parent adds.
 * A single instance is created the first time DBD is read and returned on every later read.
 */
using System.Data.SqlTypes;
using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
    /// <summary>
    /// 
    /// </summary>
    internal class RepositoryDouble : RepositoryBase<BO.RepositoryDouble>
    {
        /// <summary>
        /// 
        /// </summary>
        private static RepositoryDouble _factory;

        /// <summary>
        /// 
        /// </summary>
        public static RepositoryDouble DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new RepositoryDouble();
                }

                return _factory;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryDouble";
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new DoubleProperty("Value", "Value"));

            // Runs once Value is in place, so the base properties are appended after it.
            base.InitializeProperties();
        }
    }
}
