/*
 * Contracts for Ajax components, whose request parameters arrive as one XML node, and for their
 * parameter and description objects.
 */
using System.Xml;
using System.Xml.Xsl;

namespace Gemini.Core.WebApplication.Interface
{
    #region - Interfaces - 

    public interface IAjaxComponent : Interface.IBaseComponent
    {
        System.Xml.XmlNode AjaxRequestParams { get; }
    }

    #endregion

    #region - Params - 

    public interface IAjaxComponentParam : Interface.IBaseComponentParam
    {
        System.Xml.XmlNode AjaxRequestParams { get; }
    }

    #endregion

    #region - Descriptions - 

    public interface IAjaxComponentDescription : Gemini.Core.BL.Interface.IBaseAssemblyDescription
    {
        System.String FileName { get; }
    }

    #endregion
}
