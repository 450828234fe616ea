/*
 * Declares an enumerable set of property descriptions, looked up by property name or by column
 * name, with validation of an untyped object.
 */
using System.Collections;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.BL.Interface.DBD
{
    public interface IDBDBase : IEnumerable<IProperty>
    {
        IProperty this[string PropertyName] { get; }
        IProperty Get(string ColumnName);
        bool Validate(object BOBase, out IList<IPropertyValidationDescription> PropertyValidationDescriptionList);
    }
}
