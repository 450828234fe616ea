/*
 * Reads menu entries for a web site from the WebPage table. The two methods differ only in the
 * command ID they pick: one orders the result by title and the other by weight. Both send the
 * user's group, the site and an optional parent page to the stored procedure.
 */
using System;
using System.Collections.Generic;

using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.FM.N000.Base.BL.Exception;
using LORLARIA.WA.N317.MainMenu.BL.DBD;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.BL.DBD;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.WA.N317.MainMenu.BL.DAL
{
	internal class WebPage : BaseTable<DBD.WebPage, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
	{
		#region Constructors
		public WebPage(IBusinessLogicPlugIn BusinessLogicPlugIn)
			: base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.WebPage.DBD)
		{}
		public WebPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName)
			: base(Environment, DriverName, DBD.WebPage.DBD)
		{ }
		#endregion Constructors

		#region Restore
		/// <summary>
		/// Returns web pages ordered by title. User and WebSite must be non-null, because their
		/// GroupID and ID are read without checks.
		/// </summary>
		internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreWWWValidMenuByParentIDOrderByTitleASC(IUser User, IWebSite WebSite, IWebPage WebPageParent)
		{
			return InternalRestoreList((int)DBD.WebPage.ExtendedCommands.RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByTitleASC,
				delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
				{
					Command["GroupID"].Value = User.GroupID;
					Command["WebSiteID"].Value = WebSite.ID;
					// A null parent sends a null WebPageParentID instead of dereferencing it.
					// Otherwise the parent's ID is sent.
					Command["WebPageParentID"].Value = WebPageParent == null ? null : WebPageParent.ID;
				}
			);
		}
		/// <summary>
		/// Sets exactly the same parameters as the title variant. Only the selected command
		/// changes, so the ordering comes entirely from that command.
		/// </summary>
		internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreWWWValidMenuByParentIDOrderByWeightASC(IUser User, IWebSite WebSite, IWebPage WebPageParent)
		{
			return InternalRestoreList((int)DBD.WebPage.ExtendedCommands.RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByWeightASC,
				delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
				{
					Command["GroupID"].Value = User.GroupID;
					Command["WebSiteID"].Value = WebSite.ID;
					Command["WebPageParentID"].Value = WebPageParent == null ? null : WebPageParent.ID;
				}
			); 
		}
		#endregion Restore

		
	}
}
