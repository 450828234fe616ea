/*
 * Data access for users, built on BaseTable with the DBD.User description. Every method hands
 * BaseTable a command number and a delegate that fills that command's named parameters. Single-row
 * lookups by login or email, with or without a password, go through InternalRestoreOne, a filtered
 * list goes through InternalRestoreList, and a count goes through InternalExecuteScalar. The list
 * and top-one methods share the Restore command and its parameter set, and date filters are bound
 * from DateRange bounds, so each range covers whole days.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;
using Command = LORLARIA.FM.N001.Account.BL.DBD.User.Commands;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    internal class User : BaseTable<DBD.User, BO.User>
    {

		#region Constructors

        /// <summary>
        /// Casts the plug-in's Environment to the DAL IEnvironment before passing it on; the second
        /// constructor takes both values directly.
        /// </summary>
        public User(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.User.DBD)
        {

        }
        public User(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.User.DBD)
        {

        }

		#endregion Constructors

        /// <summary>
        /// Binds one string to the LoginOrEmail parameter; how it is matched is decided by the
        /// RestoreByLoginOrEmail command, not here.
        /// </summary>
        public BO.User RestoreByLoginOrEmail(string LoginOrEmail)
        {
            return InternalRestoreOne((int)Command.RestoreByLoginOrEmail, delegate(ICommand Command)
                                                        {
                                                            Command["LoginOrEmail"].Value = LoginOrEmail;
                                                        }); ;
        }
        /// <summary>
        /// The password is bound exactly as received, with no hashing or trimming in this method,
        /// so the caller must supply it in whatever form the command expects.
        /// </summary>
        public BO.User RestoreByLoginOrEmailPassword(string LoginOrEmail, string Password)
        {
            return InternalRestoreOne((int)Command.RestoreByLoginOrEmailPassword, delegate(ICommand Command)
                                                        {
                                                            Command["LoginOrEmail"].Value = LoginOrEmail;
                                                            Command["Password"].Value = Password;
                                                        }); ;
        }
        /// <summary>
        /// Each Search field is bound as it stands, so an unset criterion passes null, and the
        /// Restore command decides what null means. The four date ranges must be non-null objects,
        /// since their From and To are read directly.
        /// </summary>
        public List<BO.User> Restore(BO.User.Search Search)
        {
            return InternalRestoreList((int)Command.Restore, delegate(ICommand Command)
                                                        {
                                                            Command["ID"].Value = Search.ID;
                                                            Command["GroupID"].Value = Search.GroupID;
                                                            Command["ClientID"].Value = Search.ClientID;
                                                            Command["EnumID"].Value = Search.EnumID;
                                                            Command["Name"].Value = Search.Name;
                                                            Command["Surname"].Value = Search.Surname;
                                                            Command["Login"].Value = Search.Login;
                                                            Command["Email"].Value = Search.Email;
                                                            // DateRange widens the bounds when read: a
                                                            // DateLastLogin range built from a single time such
                                                            // as 09:15 binds that day's midnight as Min and
                                                            // 23:59:59.999 as Max.
                                                            Command["DateLastLoginMin"].Value = Search.DateLastLogin.From;
                                                            Command["DateLastLoginMax"].Value = Search.DateLastLogin.To;
                                                            Command["DateLastInvalidLoginMin"].Value = Search.DateLastInvalidLogin.From;
                                                            Command["DateLastInvalidLoginMax"].Value = Search.DateLastInvalidLogin.To;
                                                            Command["CreateDateMin"].Value = Search.CreateDate.From;
                                                            Command["CreateDateMax"].Value = Search.CreateDate.To;
                                                            Command["CreateUser"].Value = Search.CreateUser;
                                                            Command["EditDateMin"].Value = Search.EditDate.From;
                                                            Command["EditDateMax"].Value = Search.EditDate.To;
                                                            Command["EditUser"].Value = Search.EditUser;
                                                        });
        }
        /// <summary>
        /// Binds exactly the same parameters as Restore but asks InternalRestoreOne for a single
        /// row, and the command's ordering decides which row comes first. Any filter added to
        /// Restore has to be added here by hand too.
        /// </summary>
        public BO.User RestoreTopOne(BO.User.Search Search)
        {
            return InternalRestoreOne((int)Command.Restore, delegate(ICommand Command)
                                                        {
                                                            Command["ID"].Value = Search.ID;
                                                            Command["GroupID"].Value = Search.GroupID;
                                                            Command["ClientID"].Value = Search.ClientID;
                                                            Command["EnumID"].Value = Search.EnumID;
                                                            Command["Name"].Value = Search.Name;
                                                            Command["Surname"].Value = Search.Surname;
                                                            Command["Login"].Value = Search.Login;
                                                            Command["Email"].Value = Search.Email;
                                                            Command["DateLastLoginMin"].Value = Search.DateLastLogin.From;
                                                            Command["DateLastLoginMax"].Value = Search.DateLastLogin.To;
                                                            Command["DateLastInvalidLoginMin"].Value = Search.DateLastInvalidLogin.From;
                                                            Command["DateLastInvalidLoginMax"].Value = Search.DateLastInvalidLogin.To;
                                                            Command["CreateDateMin"].Value = Search.CreateDate.From;
                                                            Command["CreateDateMax"].Value = Search.CreateDate.To;
                                                            Command["CreateUser"].Value = Search.CreateUser;
                                                            Command["EditDateMin"].Value = Search.EditDate.From;
                                                            Command["EditDateMax"].Value = Search.EditDate.To;
                                                            Command["EditUser"].Value = Search.EditUser;
                                                        }); ;
        }
        /// <summary>
        /// Binds the same filters as Restore except ID, in a different order. Parameters are
        /// addressed by name, so the order has no effect, but because ID is not bound, a Search.ID
        /// does not narrow the count.
        /// </summary>
        public int Count(BO.User.Search Search)
        {
            // InternalExecuteScalar gives back the executed command, and the count is read from
            // its Result parameter rather than from a return value.
            ICommand ReturnValue = InternalExecuteScalar((int)Command.Count, delegate(ICommand Command)
                                                        {
                                                            Command["Name"].Value = Search.Name;
                                                            Command["Surname"].Value = Search.Surname;
                                                            Command["Login"].Value = Search.Login;
                                                            Command["GroupID"].Value = Search.GroupID;
                                                            Command["Email"].Value = Search.Email;
                                                            Command["ClientID"].Value = Search.ClientID;
                                                            Command["EnumID"].Value = Search.EnumID;
                                                            Command["DateLastLoginMin"].Value = Search.DateLastLogin.From;
                                                            Command["DateLastLoginMax"].Value = Search.DateLastLogin.To;
                                                            Command["DateLastInvalidLoginMin"].Value = Search.DateLastInvalidLogin.From;
                                                            Command["DateLastInvalidLoginMax"].Value = Search.DateLastInvalidLogin.To;
                                                            Command["CreateDateMin"].Value = Search.CreateDate.From;
                                                            Command["CreateDateMax"].Value = Search.CreateDate.To;
                                                            Command["CreateUser"].Value = Search.CreateUser;
                                                            Command["EditDateMin"].Value = Search.EditDate.From;
                                                            Command["EditDateMax"].Value = Search.EditDate.To;
                                                            Command["EditUser"].Value = Search.EditUser;
                                                        });
            // A null command is reported as a count of 0 rather than as an error.
            if (ReturnValue == null)
                return 0;

            // Convert.ToInt32 turns a null object into 0 and converts a numeric Result such as 42L
            // to 42. It throws InvalidCastException for DBNull and OverflowException for a value
            // above int.MaxValue.
            return Convert.ToInt32(ReturnValue["Result"].Value);
        }
    }
}
