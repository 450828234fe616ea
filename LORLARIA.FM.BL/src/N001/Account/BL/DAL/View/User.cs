/*
 * Data class for the user view: each method picks a command from the view descriptor's Commands
 * enum and fills its parameters in a delegate before a base helper runs it. Lookups by login or
 * email return one user. Restore returns a list, and RestoreTopOne runs the same search command
 * but keeps a single result. The search methods take the User business object's Search type, not a
 * view type, and copy its fields into eighteen parameters.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N001.Account.BL.BO.View;

namespace LORLARIA.FM.N001.Account.BL.DAL.View
{
	/// <summary>
	/// Main work class for User.
	/// </summary>
	/// <remarks>All preparation for actual operation is in this class.</remarks>
	internal class User: BaseTable<LORLARIA.FM.N001.Account.BL.DBD.View.User, LORLARIA.FM.N001.Account.BL.BO.View.User>
	{

	#region ctor
		/// <summary>
		/// Constructor with business logic plugin.
		/// </summary>
		/// <param name="BusinessLogicPlugIn">Passed business logic plugin.</param>
		public User(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
			: base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, LORLARIA.FM.N001.Account.BL.DBD.View.User.DBD)
		{
		}

		/// <summary>
		/// Constructor with environment.
		/// </summary>
		/// <param name="Environment">Environment, where client side plugin is running..</param>
		/// <param name="DriverName">Driver name.</param>
		public User(IEnvironment Environment, string DriverName)
			: base(Environment, DriverName, LORLARIA.FM.N001.Account.BL.DBD.View.User.DBD)
		{
		}
	#endregion

	#region use commands

        /// <summary>
        /// LoginOrEmail goes into one parameter as passed; this class does not trim or change it
        /// and returns what InternalRestoreOne gives back.
        /// </summary>
        public LORLARIA.FM.N001.Account.BL.BO.View.User RestoreByLoginOrEmail(string LoginOrEmail)
        {
            return InternalRestoreOne(
                (int)LORLARIA.FM.N001.Account.BL.DBD.View.User.Commands.RestoreByLoginOrEmail,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    // set up search command
                    Command["LoginOrEmail"].Value = LoginOrEmail;
                }
            );
        }

        /// <summary>
        /// Both values go into their parameters exactly as passed; this class applies no change to
        /// either.
        /// </summary>
        public LORLARIA.FM.N001.Account.BL.BO.View.User RestoreByLoginOrEmailPassword(string LoginOrEmail, string Password)
        {
            return InternalRestoreOne(
                (int)LORLARIA.FM.N001.Account.BL.DBD.View.User.Commands.RestoreByLoginOrEmailPassword,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    // set up search command
                    Command["LoginOrEmail"].Value = LoginOrEmail;
                    Command["Password"].Value = Password;
                }
            );
        }

    #region Restore

        /// <summary>
        /// Search is read inside the delegate without a null check, so it must not be null. Each
        /// date interval is split into Min and Max parameters taken from its From and To ends.
        /// </summary>
        public List<LORLARIA.FM.N001.Account.BL.BO.View.User> Restore(LORLARIA.FM.N001.Account.BL.BO.User.Search Search)
        {
            return InternalRestoreList(
                (int)LORLARIA.FM.N001.Account.BL.DBD.View.User.Commands.Search,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    // set up search command                            
                    Command["ID"].Value = Search.ID;
                    // GroupID, ClientID and EnumID are passed as is, nulls included.
                    Command["GroupID"].Value = Search.GroupID;
                    Command["ClientID"].Value = Search.ClientID;
                    Command["EnumID"].Value = Search.EnumID;
                    Command["Name"].Value = Search.Name;
                    Command["Surname"].Value = Search.Surname;
                    Command["Login"].Value = Search.Login;
                    Command["Email"].Value = Search.Email;
                    // For example, a DateLastLogin interval puts its From end into
                    // DateLastLoginMin and its To end into DateLastLoginMax.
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
                }
            );
        }

        /// <summary>
        /// Same command and parameter set as Restore, but run through InternalRestoreOne, so a
        /// single user object comes back; the two delegates have to be changed together.
        /// </summary>
        public LORLARIA.FM.N001.Account.BL.BO.View.User RestoreTopOne(LORLARIA.FM.N001.Account.BL.BO.User.Search Search)
        {
            return InternalRestoreOne(
                (int)LORLARIA.FM.N001.Account.BL.DBD.View.User.Commands.Search,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    // set up search command                            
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
                }
            );
        }
    #endregion

	#endregion

	}
}
