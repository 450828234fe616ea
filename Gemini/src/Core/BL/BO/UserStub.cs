/*
 * A plain data holder for a user's identity, group and client values, where DisplayName returns
 * Login and DisplayNickname returns Name.
 */
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.BL.BO
{
    public class UserStub : Gemini.Core.BL.Interface.IUserStub, IUser
    {
        public long? ClientID { get; set; }
        public long? EnumID { get; set; }

        /// <summary>
        /// Null until Login is set, since it only mirrors that property.
        /// </summary>
        public string DisplayName
        {
            get { return Login; }
        }

        public string Login { get;  set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
        public long? GroupID { get;  set; }
        public long? ID { get;  set; }
        public string DisplayNickname { get { return Name; } }

        public int? GroupEnumID { get;  set; }
        public string GroupName { get;  set; }
        public long? GroupDefaultWebPageID { get; set; }
    }
}
