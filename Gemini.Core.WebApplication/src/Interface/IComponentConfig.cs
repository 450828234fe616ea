using System;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WebApplication.Interface
{
    #region - Configs - 

    /// <summary>
    /// Page components of the configuration (webpagecomponents/webpagecomponent), found by component name.
    /// </summary>
    public interface IWebPageComponentConfig : IBaseNamedConfig<IWebPageComponentDescription> { }

    /// <summary>
    /// Views of one page component (views/view), found by view name.
    /// </summary>
    public interface IWebPageComponentViewConfig : IBaseNamedConfig<IWebPageComponentsViewDescription> { }

    /// <summary>
    /// Ajax components of the configuration (ajaxcomponents/ajaxcomponent), found by component name.
    /// </summary>
    public interface IAjaxComponentConfig : IBaseNamedConfig<IAjaxComponentDescription> { }

    /// <summary>
    /// API components of the configuration (apicomponents/apicomponent), found by component name.
    /// </summary>
    public interface IAPIComponentConfig : IBaseNamedConfig<IAPIComponentDescription> { }

    #endregion
}
