/*
 * Declares one validation result: the property concerned, a message number, error text and value.
 */
namespace Gemini.Core.BL.Interface.DBD
{
    public interface IPropertyValidationDescription
    {
        IProperty DBDProperty { get; }
        int MessageNumber { get; }
        string ErrorMessage { get; }
        object Value { get; }
    }
}
