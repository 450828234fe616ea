/*
 * Declares message translation by key, optionally scoped to a plug-in name; the explicit calls
 * take a language and default text, and one overload adds an UpdateToDefault flag.
 */
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.BL.Interface
{
    public interface ITranslator
    {
        string this[string MessageKey] { get; }
        string this[string PlugInName, string MessageKey] { get; }
        string Translate(string PlugInName, string MessageKey, ILanguageDescription Language, string DefaultText);
        string Translate(string PlugInName, string MessageKey, ILanguageDescription Language, string DefaultText, bool UpdateToDefault);
    }
}
