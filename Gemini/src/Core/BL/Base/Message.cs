using Gemini.Core.BL.Interface;

namespace Gemini.Core.BL.Base
{
    /// <summary>
    /// Messages of the environment.
    /// </summary>
    public class Message : IMessage
    {
    }
}
