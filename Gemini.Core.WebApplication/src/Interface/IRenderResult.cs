/*
 * Describes render output held as either an XmlDocument or a string, tagged by RenderResultType,
 * along with an HTTP status code.
 */
using System.Net;
using System.Xml;

namespace Gemini.Core.WebApplication.Interface
{

    public enum RenderResultType
    {
        XmlDocument,
        String
    }

    public interface IRenderResult
    {
        RenderResultType RenderResult { get; }
        XmlDocument XmlResult { get; }
        string StringResult { get; }
        HttpStatusCode StatusCode { get; }
    }

}
