/*
 * Declares the runtime environment shared by business code: language, crypto and parameter
 * configuration, a translator, application, project and global assembly cache paths, switches for
 * remote configuration and translation, and assembly loading and existence checks by file name.
 */
using Gemini.Core.BL.Interface.Crypto;
using System.Reflection;

namespace Gemini.Core.BL.Interface.BO
{
    public interface IEnvironment
    {
        ILanguageConfig LanguageConfig { get; }
        ICryptoConfig CryptoConfig { get; }
        IParamConfig ParamConfig { get; }
        ITranslator Translator { get; }

        string ApplicationDirectory { get; }
        string ProjectName { get; }
        string ProjectPath { get; }
        bool IsRemoteConfig { get; }
        bool IsTranslatorOn { get; }
        string GlobalAssemblyCachePath { get; }

        Assembly LoadAssembly(string FileName);
        bool IsAssemblyExist(string FileName);
    }
}
