/*
 * Extends the business environment with driver configuration, a user group, a change log, and
 * login and logout.
 */
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.BL.Interface.DAL
{
    public interface IEnvironment : Interface.BO.IEnvironment
    {
        IDriverConfig DriverConfig { get; }
        IUserGroup User { get; }
        IChangeLog ChangeLog { get; }
        bool Login(string Login, string Pwd);
        bool Logout();
    }
}
