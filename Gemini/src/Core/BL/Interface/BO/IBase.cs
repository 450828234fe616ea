/*
 * Declares the contract for a business object: property access by name, display text, state, cache
 * type, update, remove and cancel actions, validation that returns per-property messages through
 * an out list, and default setup.
 */
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using System.Collections.Generic;

namespace Gemini.Core.BL.Interface.BO
{
    public interface IBase : IAssignable
    {
        IBaseProperty this[string PropertyName] { get; }
        string DisplayValue { get; }
        BaseStateType State { get; }
        CacheTypes CacheType();
        void Update();
        void Remove();
        void Cancel();
        bool Validate(out IList<IPropertyValidationDescription> PropertyValidationDescriptionList);
        IEnumerable<IBaseProperty> Properties { get;}
        void SetDefaults();
    }
}
