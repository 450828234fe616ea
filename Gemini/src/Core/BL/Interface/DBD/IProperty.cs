/*
 * Declares the schema description of one property: property and column names, crypt name, property
 * and column types, key and required flags, read-only flag, default value and validation.
 */
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;

namespace Gemini.Core.BL.Interface.DBD
{
    public interface IProperty
    {
        string PropertyName { get; }
        string ColumnName { get; }
        string CryptName { get; }
        PropertyTypes PropertyType { get; }
        SqlTypes ColumnType { get; }
        bool PK { get; }
        bool FK { get; }
        bool Required { get; }
        bool LogicalRequired { get; }
        bool ReadOnly { get; }
        object DefaultValue { get; }
        /// <summary>
        /// Value is passed by ref, so an implementation can change the caller's value while
        /// validating it.
        /// </summary>
        bool Validate(ref object Value, out IPropertyValidationDescription PropertyValidationDescription);
    }
}
