/*
 * Descriptor for integer values in PICM202_RepositoryInt, created on the first read of DBD and
 * reused after that. It adds a Value column of int type, then lets the base add its own
 * properties.
 */
using System;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
	/// <summary>
	/// DBD for RepositoryInt.
	/// </summary>
    internal class RepositoryInt : RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryInt>
    {
      #region static
        private static RepositoryInt _factory;

        /// <summary>
        /// Instantion of DBD.
        /// </summary>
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

		#region interface Initialization
        /// <summary>
        /// Table name.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryInt";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
            // This column type has to match the int? type argument that the business object passes
            // to RepositoryBase.
            Add(new IntProperty("Value", "Value"));
            base.InitializeProperties();
        }
		#endregion
	}
}
