/*
 * Descriptor for date values in PICM202_RepositoryDateTime, created on the first read of DBD and
 * reused after that. It adds a Value column of DateTime type, then lets the base add its own
 * properties.
 */
using System;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
	/// <summary>
	/// DBD for RepositoryDateTime.
	/// </summary>
    internal class RepositoryDateTime : RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryDateTime>
    {
      #region static
        private static RepositoryDateTime _factory;

        /// <summary>
        /// Instantion of DBD.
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
      #endregion

		#region interface Initialization
        /// <summary>
        /// Table name.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryDateTime";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          // This column type has to match the DateTime? type argument that the business object
          // passes to RepositoryBase.
          Add(new DateTimeProperty("Value", "Value"));
          base.InitializeProperties();
        }
		#endregion
	}
}
