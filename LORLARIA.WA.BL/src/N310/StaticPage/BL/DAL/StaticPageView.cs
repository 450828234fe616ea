/*
 * Reads static page view rows. Each Restore overload picks a command by ID from the shared
 * DBD.StaticPageView descriptor. It fills the command's parameters by name in a delegate and
 * leaves execution and row mapping to InternalRestoreList or InternalRestoreOne. The parameter
 * names set here must match those the descriptor's commands declare.
 */
using System;
using System.Collections.Generic;

using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N310.StaticPage.BL.BO;
using LORLARIA.WA.N310.StaticPage.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.DBD;

namespace LORLARIA.WA.N310.StaticPage.BL.DAL
{
	internal class StaticPageView : BaseView<BL.DBD.StaticPageView, BO.StaticPageView>
	{
		public StaticPageView(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName)
			: base(Environment, DriverName, DBD.StaticPageView.DBD)
		{}
		/// <summary>
		/// Reads the environment and driver name from the plug-in and defers to the constructor
		/// above.
		/// </summary>
		public StaticPageView(IBusinessLogicPlugIn BusinessLogicPlugIn)
			: this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
		{ }

		public List<BO.StaticPageView> Restore(BO.StaticPageView.Search Search)
		{
			// Every filter field is copied, null ones included. Search must be non-null, and so
			// must its CreateDate, EditDate and PublishDate range objects, because their From and
			// To are read directly.
			return InternalRestoreList((int)DBD.StaticPageView.Commands.RestoreBySearch,
				delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
				{
					Command["AuthorID"].Value = Search.AuthorID;
					Command["ClientID"].Value = Search.ClientID;
					Command["CreateDateFrom"].Value = Search.CreateDate.From;
					Command["CreateDateTo"].Value = Search.CreateDate.To;
					Command["CreateUser"].Value = Search.CreateUser;
					Command["EditDateFrom"].Value = Search.EditDate.From;
					Command["EditDateTo"].Value = Search.EditDate.To;
					Command["EditUser"].Value = Search.EditUser;
					Command["Flags"].Value = Search.Flags;
					Command["ISO639_3"].Value = Search.ISO639_3;
					Command["PublishDateFrom"].Value = Search.PublishDate.From;
					Command["PublishDateTo"].Value = Search.PublishDate.To;
					Command["StatusID"].Value = Search.StatusID;
					Command["Text"].Value = Search.Text;
					Command["Title"].Value = Search.Title;
					// Top is sent as the first declared parameter of the search procedure. It is
					// assigned like any other field, with no default applied here.
					Command["Top"].Value = Search.Top;
				}
			);
		}

		public BO.StaticPageView Restore(IBaseUnique<long?> BO)
		{
			// Only the ID of the passed object is read, so any IBaseUnique<long?> will do. The
			// object itself must not be null.
			return InternalRestoreOne((int)BL.DBD.StaticPageView.Commands.RestoreByID,
				delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
				{
					Command["ID"].Value = BO.ID;
				}
			);
		}

	}
}
