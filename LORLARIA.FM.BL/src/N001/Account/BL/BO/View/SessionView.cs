using System;
using Gemini.Core.BL.BO;

namespace LORLARIA.FM.N001.Account.BL.BO.View
{
    /// <summary>
    /// A row of the session list: when the session began, whether it is still active, whose it is
    /// and from what kind of client it came.
    /// </summary>
    public class SessionView : BaseView<Session, Account>
    {
        public SessionView(Session Session)
            : base(Session)
        {
        }

        #region Properties

        public string CreateDate
        {
            get { return Source.Extension.CreateDate.ToString(); }
        }

        /// <summary>
        /// A session is active until its expiry date has passed; one without an expiry date is not.
        /// </summary>
        public bool IsActive
        {
            get { return Source.ExpireDate.HasValue && Source.ExpireDate.Value >= DateTime.Now; }
        }

        public string User
        {
            get { return string.Format("{0} {1}", Source.UserName, Source.UserSurname).Trim(); }
        }

        public string Group
        {
            get { return Source.GroupName; }
        }

        /// <summary>
        /// The kind of client that opened the session, named by the account BL.
        /// </summary>
        public string Type
        {
            get { return ParrentBL.Session.GetSessionType(Source); }
        }

        #endregion
    }
}
