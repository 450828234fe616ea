/*
 * Keeps user accounts for the Account plug-in, passing each request to the user and login-attempt
 * data access of BLP and adding rules on top. Saving refuses a login or e-mail already held by a
 * different user, and removing refuses users of another client and users with an EnumID. Failures
 * come back as MethodResult values, not as exceptions. The nested ViewBL reads users together with
 * their group fields and serves the login lookup. EmailPassword builds an SMTP message from
 * options held per client in the variable repository.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N005.VariableRepository.BL;

namespace LORLARIA.FM.N001.Account.BL
{
    public partial class Account
    {
        /// <summary>
        /// User accounts: reading, saving with unique login and e-mail, removing, login attempts
        /// and the password e-mail.
        /// </summary>
        public class UserBL : BusinessLogicPlugInClass<Account>, IBORestoreByID
        {
            private ViewBL _viewBL;

            public UserBL(Account BL) : base(BL) { }

            #region Sub business logic

            public ViewBL View
            {
                get
                {
                    // Created on first read and then reused for the life of this UserBL.
                    if (_viewBL == null)
                    {
                        _viewBL = new ViewBL(BLP);
                    }
                    return _viewBL;
                }
            }

            #endregion

            #region Restore

            public BO.User New()
            {
                return BLP._dal.User.New();
            }

            public BO.User RestoreByID(long? ID)
            {
                return BLP._dal.User.Restore(ID);
            }

            /// <summary>
            /// Lets generic code that only knows IBORestoreByID restore a user; it runs the typed
            /// RestoreByID.
            /// </summary>
            IBaseUnique<long?> IBORestoreByID.RestoreByID(long? ID)
            {
                return RestoreByID(ID);
            }

            public BO.User Restore(IBaseUnique<long?> Object)
            {
                // A null reference gives null with no database read; otherwise only the ID of the
                // object is used.
                return (Object == null) ? null : RestoreByID(Object.ID);
            }

            public List<BO.User> Restore(BO.User.Search Search)
            {
                return BLP._dal.User.Restore(Search);
            }

            /// <summary>
            /// Users of the anonymous group; none when that group is missing.
            /// </summary>
            public List<BO.User> RestoreAnonymous()
            {
                BO.Group group = BLP.Group.RestoreAnonymouUser();
                // A missing anonymous group gives an empty list, not null, so callers can loop
                // over the result without a check.
                if (group == null)
                {
                    return new List<BO.User>();
                }
                return BLP._dal.User.Restore(new BO.User.Search() { GroupID = group.ID });
            }

            public int Count()
            {
                return BLP._dal.User.Count();
            }

            public int Count(BO.User.Search Search)
            {
                return BLP._dal.User.Count(Search);
            }

            /// <summary>
            /// True when no user has this login or e-mail yet.
            /// </summary>
            public bool CheckUserLogin(string Login)
            {
                // The same login-or-e-mail lookup as Save, so a value equal to some user's e-mail
                // counts as taken too.
                return BLP._dal.User.RestoreByLoginOrEmail(Login) == null;
            }

            #endregion

            #region DML Methods

            /// <summary>
            /// Creates a user without ID, updates one with ID. Neither the login nor the e-mail may
            /// belong to another user.
            /// </summary>
            public MethodResult Save(BO.User User)
            {
                // A null user fails with no message.
                if (User == null)
                {
                    return new MethodResult(false);
                }

                // The ID decides both the error texts and, at the end, whether Create or Update
                // runs.
                bool isNew = !User.ID.HasValue;
                // The login is checked before the e-mail, so when both are taken only the login
                // error is returned.
                if (IsTakenByOther(User.Login, User))
                {
                    return new MethodResult((isNew ? Dictionary.Text.Error_CannotCreateLoginAlreadyRegistered : Dictionary.Text.Error_CannotUpdateLoginAlreadyRegistered).Value, false);
                }
                if (IsTakenByOther(User.Email, User))
                {
                    return new MethodResult((isNew ? Dictionary.Text.Error_CannotCreateEmailAlreadyRegistered : Dictionary.Text.Error_CannotUpdateEmailAlreadyRegistered).Value, false);
                }

                // Reached only when neither value belongs to another user; the bool from Create or
                // Update becomes the result.
                return new MethodResult(isNew ? BLP._dal.User.Create(User) : BLP._dal.User.Update(User));
            }

            /// <summary>
            /// Soft delete. Only the client that manages a user may remove it, and users set up by
            /// the system (with an EnumID) stay.
            /// </summary>
            public MethodResult Remove(BO.User User, long? ClientID)
            {
                if (User == null)
                {
                    return new MethodResult(false);
                }

                // A user with no ClientID passes this check; a user with one is refused for any
                // other ClientID, including a null argument.
                if (User.ClientID.HasValue && User.ClientID != ClientID)
                {
                    // These reads only fill the message: a missing client shows its ID as text and
                    // a missing group shows an empty name.
                    BO.Client client = BLP._dal.Client.Restore(User.ClientID);
                    BO.Group group = BLP._dal.Group.Restore(User.GroupID);
                    return new MethodResult(Dictionary.Text.Error_CannotRemoveUserFromExternalBL.ValueFormat(
                        User.DisplayName,
                        (client != null) ? client.Name : User.ClientID.ToString(),
                        (group != null) ? group.Name : String.Empty), false);
                }
                // Checked after the client check, so a system user of another client gets the
                // client error.
                if (User.EnumID.HasValue)
                {
                    return new MethodResult(Dictionary.Text.Error_CannotRemoveSystemUser.ValueFormat(User.DisplayName), false);
                }

                return new MethodResult(BLP._dal.User.Remove(User));
            }

            /// <summary>
            /// Deletes every user row; a failure comes back in the result.
            /// </summary>
            public MethodResult Delete()
            {
                MethodResult result = new MethodResult();
                try
                {
                    // Any exception is caught and added to the result, so callers never see it
                    // thrown.
                    BLP._dal.User.Delete();
                }
                catch (System.Exception ex)
                {
                    result.Add(ex);
                }
                return result;
            }

            /// <summary>
            /// Records one login try; it succeeded when a user was found. The password tried is not kept.
            /// </summary>
            public bool LoginAttempt(string Login, string Password, long? SessionID, long? UserID)
            {
                BO.LoginAttempt loginAttempt = BLP._dal.LoginAttempt.New();
                loginAttempt.Login = Login;
                // Success is derived only from UserID: null records a failed try, any value a
                // successful one.
                loginAttempt.Success = UserID.HasValue;
                loginAttempt.UserID = UserID;
                loginAttempt.SessionID = SessionID;
                return BLP._dal.LoginAttempt.Create(loginAttempt);
            }

            #endregion

            #region E-mail

            /// <summary>
            /// Sends the user his password through the e-mail server kept in the account options.
            /// </summary>
            public MethodResult EmailPassword(BO.User User)
            {
                VariableRepository options = BLP._rbl.VariableRepository;
                long clientID = BLP.ClientID;

                // A missing or empty server ends the method before any mail object is made.
                string server = options.GetString(Dictionary.Options.Email.Server, clientID);
                if (String.IsNullOrEmpty(server))
                {
                    return new MethodResult(Dictionary.Text.Email.MissignServerConfig.Value, false);
                }

                // Falls back to the project name of the environment when no system name is set for
                // the client.
                string systemName = options.GetString(Dictionary.Options.SystemName, clientID, BLP.Environment.ProjectName);
                try
                {
                    // Port and SSL fall back to the standard SMTP port and no SSL when the client
                    // has no values.
                    System.Net.Mail.SmtpClient clientSmtp = new System.Net.Mail.SmtpClient(server, options.GetInt(Dictionary.Options.Email.Port, clientID, Gemini.Dictionary.ServerPorts.SMTP));
                    clientSmtp.EnableSsl = options.GetBool(Dictionary.Options.Email.IsSSL, clientID, false);
                    clientSmtp.UseDefaultCredentials = false;
                    // Default credentials are turned off so the stored address and password are
                    // the ones sent to the server.
                    clientSmtp.Credentials = new System.Net.NetworkCredential(options.GetString(Dictionary.Options.Email.Adress, clientID), options.GetString(Dictionary.Options.Email.Password, clientID));

                    using (System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage())
                    {
                        message.From = new System.Net.Mail.MailAddress(options.GetString(Dictionary.Options.Email.From, clientID));
                        message.To.Add(new System.Net.Mail.MailAddress(User.Email));
                        message.Subject = Dictionary.Text.Email.SubjectNotyfication.ValueFormat(systemName);
                        message.Body = Dictionary.Text.Email.BodyPassword.ValueFormat(systemName, User.Password);
                        clientSmtp.Send(message);
                    }
                }
                catch (System.Exception ex)
                {
                    // Any failure inside the try, such as a malformed From or To address or a send
                    // error, gives this message with the recipient's e-mail and the exception
                    // attached.
                    MethodResult result = new MethodResult(Dictionary.Text.Email.ErrorSendEmail.ValueFormat(User.Email), false);
                    result.Add(ex);
                    return result;
                }

                return new MethodResult();
            }

            #endregion

            #region Private Methods

            private bool IsTakenByOther(string LoginOrEmail, BO.User User)
            {
                if (String.IsNullOrEmpty(LoginOrEmail))
                {
                    return false;
                }
                BO.User other = BLP._dal.User.RestoreByLoginOrEmail(LoginOrEmail);
                // A match on the user being saved is not a conflict. Example: updating user 7
                // whose login resolves to user 7 passes; a new user (ID null) whose login resolves
                // to user 7 is refused.
                return other != null && other.ID != User.ID;
            }

            #endregion

            #region ViewBL

            /// <summary>
            /// Users read with the fields of their group.
            /// </summary>
            public class ViewBL : BusinessLogicPlugInClass<Account>
            {
                public ViewBL(Account BL) : base(BL) { }

                /// <summary>
                /// The user with this login or e-mail and password, or null.
                /// </summary>
                public IUserGroup LoginUser(string Login, string Password)
                {
                    // Returns the same object as RestoreByLoginOrEmailPassword, typed as
                    // IUserGroup for callers that only need the user and group fields.
                    return RestoreByLoginOrEmailPassword(Login, Password);
                }

                public BO.View.User Restore(long? ID)
                {
                    return BLP._dal.UserView.Restore(ID);
                }

                public BO.View.User RestoreByEmail(string Email)
                {
                    // Only Email is set in the search, so one row matching that e-mail is
                    // returned, or null.
                    return BLP._dal.UserView.RestoreTopOne(new BO.User.Search() { Email = Email });
                }

                public BO.View.User RestoreByLogin(string Login)
                {
                    // Only Login is set in the search, so one row matching that login is returned,
                    // or null.
                    return BLP._dal.UserView.RestoreTopOne(new BO.User.Search() { Login = Login });
                }

                public BO.View.User RestoreByLoginOrEmail(string LoginOrEmail)
                {
                    return BLP._dal.UserView.RestoreByLoginOrEmail(LoginOrEmail);
                }

                public BO.View.User RestoreByLoginOrEmailPassword(string LoginOrEmail, string Password)
                {
                    return BLP._dal.UserView.RestoreByLoginOrEmailPassword(LoginOrEmail, Password);
                }
            }

            #endregion
        }
    }
}
