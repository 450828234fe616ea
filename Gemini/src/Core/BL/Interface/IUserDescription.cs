/*
 * Declares a user description with a string ID and a password.
 */
namespace Gemini.Core.BL.Interface
{
    public interface IUserDescription : IBaseDescription
    {
        string ID { get; }
        string Password { get; }
    }
}
