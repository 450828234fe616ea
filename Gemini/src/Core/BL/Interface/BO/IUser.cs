/*
 * Declares a user view with nullable IDs, a settable group ID and display names.
 */
namespace Gemini.Core.BL.Interface.BO
{
    public interface IUser
    {
        long? ID { get; }
        long? GroupID { get; set; }
        string DisplayName { get; }
        string DisplayNickname { get; }
    }
}
