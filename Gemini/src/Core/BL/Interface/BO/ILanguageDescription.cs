/*
 * Declares a language description that adds an ISO639_3 code to IBaseDescription.
 */
namespace Gemini.Core.BL.Interface.BO
{
    public interface ILanguageDescription : IBaseDescription
    {
        string ISO639_3 { get; }
    }
}
