/*
 * Table definition for the VarBinary repository. It names PICM202_RepositoryVarBinary and maps
 * Value, a string on the business object, to a VarBinary column carrying the G_CRYPT crypt name,
 * then adds the RepositoryBase properties. One instance is created lazily behind DBD and reused.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
    /// <summary>
    /// 
    /// </summary>
    internal class RepositoryVarBinary : RepositoryBase<BO.RepositoryVarBinary>
    {
        /// <summary>
        /// 
        /// </summary>
        private static RepositoryVarBinary _factory;

        /// <summary>
        /// 
        /// </summary>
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

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PICM202_RepositoryVarBinary";
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeProperties()
        {
            // Value is required here: true reaches both Required arguments of DBDProperty.
            Add(new StringCryptProperty("Value", "Value", true, "G_CRYPT"));

            // Runs after Value is added, so the base properties follow it.
            base.InitializeProperties();
        }

        /// <summary>
        /// 
        /// </summary>
        private class StringCryptProperty : DBDProperty
        {
            /// <summary>
            /// Shorter form that passes Required as false; only the four-argument form is used
            /// here.
            /// </summary>
            public StringCryptProperty(string PropertyName, string ColumnName, string CryptName) : this(PropertyName, ColumnName, false, CryptName)
            {}

            public StringCryptProperty(string PropertyName, string ColumnName, bool Required, string CryptName)
                : base(PropertyName, PropertyTypes.OptionalPublic, ColumnName, SqlTypes.VarBinary, false, false,
                Required, Required, false, CryptName)
            {
            }

            /// <summary>
            /// Validation always passes with a null description, whatever Value holds.
            /// </summary>
            public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
            {
                DBDPropertyValidationDescription = null;

                return true;
            }
        }
    }
}
