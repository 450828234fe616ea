/*
 * Declares a parameterless callback that returns an IJsonWrapper.
 */
namespace Gemini.Core.JSON.LitJson
{
    public delegate IJsonWrapper WrapperFactory();
}
