/*
 * Declares parameter lookup by name, optionally within a named profile, plus a name check.
 */
namespace Gemini.Core.BL.Interface
{
    public interface IParamConfig
    {
        IParamDescription this[string ParamName]{get;}
        IParamDescription this[string ProfilName, string ParamName]{get;}
        bool Contains(string ParamName);
    }
}
