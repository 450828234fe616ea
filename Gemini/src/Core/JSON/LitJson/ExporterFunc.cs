/*
 * Declares callbacks that write an object through a JsonWriter, untyped for internal use and typed
 * for public use.
 */
namespace Gemini.Core.JSON.LitJson
{
    internal delegate void ExporterFunc(object obj, JsonWriter writer);
    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);
}
