/*
 * Declares five internal condition values for the JSON code.
 */
namespace Gemini.Core.JSON.LitJson
{
    internal enum Condition
    {
        InArray,
        InObject,
        NotAProperty,
        Property,
        Value
    }
}
