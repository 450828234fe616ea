/*
 * Descriptor for float values in PICM202_RepositoryFloat, created on the first read of DBD and
 * reused after that. It adds a Value column of float type, then lets the base add its own
 * properties.
 */
using System;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
	/// <summary>
	/// DBD for RepositoryFloat.
	/// </summary>
    internal class RepositoryFloat : RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryFloat>
    {
      #region static
        private static RepositoryFloat _factory;

        /// <summary>
        /// Instantion of DBD.
        /// </summary>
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

		#region interface Initialization
        /// <summary>
        /// Table name.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryFloat";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          // This column type has to match the float? type argument that the business object passes
          // to RepositoryBase.
          Add(new FloatProperty("Value", "Value"));
          base.InitializeProperties();
        }
		#endregion
	}
}
