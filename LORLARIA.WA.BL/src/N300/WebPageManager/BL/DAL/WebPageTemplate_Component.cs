/*
 * Loads the component rows of a web page template. Both Restore overloads run the same
 * RestoreByWebPageTemplateID command and return a list. They differ only in where the template ID
 * comes from: the template's own ID, or the page's WebPageTemplateID.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;

using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL {
	internal class WebPageTemplate_Component : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.WebPageTemplate_Component, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate_Component> {
		internal WebPageTemplate_Component(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
			: this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) {
		}
		internal WebPageTemplate_Component(IEnvironment Environment, string DriverName)
			: base(Environment, DriverName, DBD.WebPageTemplate_Component.DBD) {
		}
		internal List<BO.WebPageTemplate_Component> Restore(BO.WebPageTemplate WebPageTemplate) {
			return InternalRestoreList((int)DBD.WebPageTemplate_Component.Commands.RestoreByWebPageTemplateID, new CommandEventHandler(delegate(ICommand Command) {
				Command["WebPageTemplateID"].Value = WebPageTemplate.ID;
			}));
		}
		/// <summary>
		/// Lets a caller get a page's template components without loading the template first. The
		/// page's WebPageTemplateID is passed as the WebPageTemplateID parameter.
		/// </summary>
		internal List<BO.WebPageTemplate_Component> Restore(BO.WebPage WebPage) {
			return InternalRestoreList((int)DBD.WebPageTemplate_Component.Commands.RestoreByWebPageTemplateID, new CommandEventHandler(delegate(ICommand Command) {
				Command["WebPageTemplateID"].Value = WebPage.WebPageTemplateID;
			}));
		}
	}
}
