/*
 * Extends IBaseComponentParam with slot and component identifiers and a compiled XSLT transform.
 */
using System.Xml.Xsl;

namespace Gemini.Core.WebApplication.Interface
{
    public interface IWebPageComponentParam : IBaseComponentParam
    {
        int? SlotID { get; }
        long? ComponentID { get; }
        XslCompiledTransform XSLWebPageComponent { get; }
    }

}
