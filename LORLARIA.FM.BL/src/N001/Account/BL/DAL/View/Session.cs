/*
 * Data class that runs session searches: Restore and Count each hand a command number and a
 * delegate to a base helper. Both delegates call FillSearch to copy one Search object into the
 * command's parameters. A null Search returns an empty list or 0 without touching any command.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.FM.N001.Account.BL.DAL.View
{
	/// <summary>
	/// Main work class for Session.
	/// </summary>
	/// <remarks>All preparation for actual operation is in this class.</remarks>
	internal class Session: BaseTable<LORLARIA.FM.N001.Account.BL.DBD.View.Session, LORLARIA.FM.N001.Account.BL.BO.View.Session>
	{
        /// <summary>
        /// Command numbers given to the base helpers; search and count share FillSearch, so both
        /// commands must declare the same ten parameter names.
        /// </summary>
        private const int COMMAND_SEARCH = 10;
        private const int COMMAND_COUNT = 11;

	#region ctor
		/// <summary>
		/// Constructor with business logic plugin.
		/// </summary>
		/// <param name="BusinessLogicPlugIn">Passed business logic plugin.</param>
		internal Session(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
			: this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
		{
		}

		/// <summary>
		/// Constructor with environment.
		/// </summary>
		/// <param name="Environment">Environment, where client side plugin is running.</param>
		/// <param name="DriverName">Driver name.</param>
		internal Session(IEnvironment Environment, string DriverName)
			: base(Environment, DriverName, LORLARIA.FM.N001.Account.BL.DBD.View.Session.DBD)
		{
		}
	#endregion

	#region use commands

        internal List<LORLARIA.FM.N001.Account.BL.BO.View.Session> Restore(LORLARIA.FM.N001.Account.BL.BO.View.Session.Search Search)
        {
            if (Search == null)
            {
                return new List<LORLARIA.FM.N001.Account.BL.BO.View.Session>();
            }
            // The delegate fills the parameters of the command chosen by COMMAND_SEARCH; the list
            // holds view Session objects.
            return InternalRestoreList(
                COMMAND_SEARCH,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    FillSearch(Command, Search);
                }
            );
        }

        internal int Count(LORLARIA.FM.N001.Account.BL.BO.View.Session.Search Search)
        {
            if (Search == null)
            {
                return 0;
            }
            Gemini.Core.BL.Interface.DBD.ICommand Result = InternalExecuteScalar(
                COMMAND_COUNT,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    FillSearch(Command, Search);
                }
            );
            // No result command gives 0; otherwise the Result parameter is converted, so a long
            // value of 42 becomes the int 42.
            if (Result == null)
            {
                return 0;
            }
            return Convert.ToInt32(Result["Result"].Value);
        }

        /// <summary>
        /// Copies all ten Search values, nulls included; CreateDate is split into its From and To
        /// ends, so it must be set.
        /// </summary>
        private static void FillSearch(Gemini.Core.BL.Interface.DBD.ICommand Command, LORLARIA.FM.N001.Account.BL.BO.View.Session.Search Search)
        {
            // set up search command
            Command["Top"].Value = Search.Top;
            Command["ClientName"].Value = Search.ClientName;
            Command["ClientType"].Value = Search.ClientType;
            Command["CreateDateFrom"].Value = Search.CreateDate.From;
            Command["CreateDateTo"].Value = Search.CreateDate.To;
            Command["GroupID"].Value = Search.GroupID;
            Command["IP"].Value = Search.IP;
            Command["IsActive"].Value = Search.IsActive;
            Command["Now"].Value = Search.Now;
            Command["UserID"].Value = Search.UserID;
        }

	#endregion

	}
}
