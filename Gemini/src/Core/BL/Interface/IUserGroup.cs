/*
 * Extends IUser with group enum ID, group name and group client ID.
 */
using Gemini.Core.BL.Interface.BO;
using System.Data.SqlClient;

namespace Gemini.Core.BL.Interface
{
    public interface IUserGroup : IUser
    {
        int? GroupEnumID { get; }
        string GroupName { get; }
        long? GroupClientID { get; }
    }
}
