/*
 * Declares callbacks that turn an input value into another value, untyped for internal use and
 * typed for public use.
 */
namespace Gemini.Core.JSON.LitJson
{
    internal delegate object ImporterFunc(object input);
    public delegate TValue ImporterFunc<TJson,TValue> (TJson input);
}
