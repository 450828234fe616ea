/*
 * Declares the language configuration: a current and a default language, the full list and its
 * count, lookup by ISO639_3 code, and switching the current language either by code or by
 * description, each switch returning a bool.
 */
using Gemini.Core.BL.Interface.BO;
using System.Collections.Generic;

namespace Gemini.Core.BL.Interface.BO
{
    public interface ILanguageConfig : IBaseConfig<ILanguageDescription>
    {
        ILanguageDescription Current { get; }
        ILanguageDescription Default { get; }
        List<ILanguageDescription> All { get; }
        int Count { get; }
        bool SetCurrent(string ISO639_3);
        bool SetCurrent(ILanguageDescription LanguageDescription);
        ILanguageDescription Get(string ISO639_3);
    }
}
