using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Interface
{
    /// <summary>
    /// The windows (plug-ins) of the configuration, by name.
    /// </summary>
    public interface IWindowsConfig : IBaseNamedConfig<IWindowsDescription>
    {
        int Count { get; }
    }

    /// <summary>
    /// The views of one window.
    /// </summary>
    public interface IWindowsViewConfig : IBaseNamedConfig<IWindowsViewDescription>
    {
    }

    /// <summary>
    /// The web page components of the configuration, by name.
    /// </summary>
    public interface IWebPageComponentsConfig : IBaseNamedConfig<IWebPageComponentsDescription>
    {
    }

    /// <summary>
    /// A control translator of the configuration: the class that translates some kinds of
    /// controls.
    /// </summary>
    public interface IControlTranslatorDescription : IBaseAssemblyDescription
    {
    }

    /// <summary>
    /// The control translators of the configuration, by name.
    /// </summary>
    public interface IControlTranslatorConfig : IBaseNamedConfig<IControlTranslatorDescription>
    {
    }
}
