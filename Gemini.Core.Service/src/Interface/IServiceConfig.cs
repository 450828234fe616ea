using Gemini.Core.BL.Interface;

namespace Gemini.Core.Service.Interface
{
    /// <summary>
    /// Configuration entry of one service.
    /// </summary>
    public interface IServiceDescription : IBaseDescription
    {
    }

    /// <summary>
    /// The services of the configuration, by name.
    /// </summary>
    public interface IServiceConfig : IBaseNamedConfig<IServiceDescription>
    {
    }
}
