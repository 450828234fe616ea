/*
 * Declares the callback type of IBaseProperty.OnChanged, which receives the changed property.
 */
namespace Gemini.Core.BL.Interface.BO
{
    public delegate void PropertyChangedEventHandler(IBaseProperty Property);
}
