/*
 * Descriptor for bool values in PICM202_RepositoryBool, created on the first read of DBD and
 * reused after that. It adds a Value column of bool type, then lets the base add its own
 * properties.
 */
using System;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
	/// <summary>
	/// DBD for RepositoryBool.
	/// </summary>
    internal class RepositoryBool : RepositoryBase<LORLARIA.FM.N005.VariableRepository.BL.BO.RepositoryBool>
    {
      #region static
        private static RepositoryBool _factory;

        /// <summary>
        /// Instantion of DBD.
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
      #endregion

		#region interface Initialization
        /// <summary>
        /// Table name.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryBool";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          // This column type has to match the bool? type argument that the business object passes
          // to RepositoryBase.
          Add(new BoolProperty("Value", "Value"));
          base.InitializeProperties();
        }
		#endregion
	}
}
