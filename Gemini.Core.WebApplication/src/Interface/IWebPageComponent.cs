/*
 * Declares the contracts for a component placed on a web page. An internal context exposes page,
 * slot and component identifiers. The public contract extends IBaseComponent with XHTML rendering,
 * saving, a validity flag, parameter-key queries, generic component lookup and initialisation
 * through Init with an IEnvironment.
 */
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Types;
using Gemini.Core.WebApplication.Exceptions;
using Gemini.Core.BL.Interface.DAL;
using System.Web;

namespace Gemini.Core.WebApplication.Interface
{
    interface IWebPageComponentContext
    {
        long? WebPageID { get; }
        int? SlotID { get; }
        long? ComponentID { get; }
        long? ComponentClientID { get; }
    }

    public interface IWebPageComponent : IBaseComponent
    {
        XmlDocument XHTML();
        bool Save();
        bool IsValid { get; }
        bool IsParamKey(long ParamKey);
        object GetParamKey(long ParamKey, params object[] Params);
        long? ComponentID { get; }
        int? SlotID { get; }
        WPC GetWebPageComponent<WPC>();
        void Init(IEnvironment iEnvironment);
    }
}
