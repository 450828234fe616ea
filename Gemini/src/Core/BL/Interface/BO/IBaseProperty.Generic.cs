/*
 * Adds a typed current value, a typed old value and a typed change comparison to a property.
 */
namespace Gemini.Core.BL.Interface.BO
{
    public interface IBaseProperty<T> : IBaseProperty
    {
        T Value { get; }
        T OldValue { get; }
        bool ValueChanged(T OldValue, T NewValue);    
    }
}
