/*
 * Restores web pages for the alphabetical index through one extended command taken from
 * DBD.WebPage.ExtendedCommands, using the WebPageManager WebPage business object as the row type.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.BO;

namespace LORLARIA.WA.N319.AlphabeticalIndex.BL.DAL
{
    using DBD = LORLARIA.WA.N319.AlphabeticalIndex.BL.DBD;

    internal class WebPage : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.WebPage, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
    {
        public WebPage(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
             : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.WebPage.DBD)
        { }

        public WebPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
             : base(Environment, DriverName, DBD.WebPage.DBD)
        { }

        internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreWWWValidByAncestorIDOrderByTitleASC(
            LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage WebPageParrent, 
            LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate WebPageTemplate,
            bool? IsFolder)
        {
            return InternalRestoreList(
               (int)DBD.WebPage.ExtendedCommands.RestoreWWWValidByAncestorIDOrderByTitleASC,
               new Gemini.Core.BL.DBD.CommandEventHandler((Command) =>
               {
                   // WebPageParrent must be non-null, because its ID is read here as AncestorID.
                   Command["AncestorID"].Value = WebPageParrent.ID;
                   // A missing template is sent as a null WebPageTemplateID instead of being left
                   // out, and IsFolder goes through as true, false or null.
                   Command["WebPageTemplateID"].Value = WebPageTemplate != null ? WebPageTemplate.ID : (long?)null;
                   Command["IsFolder"].Value = IsFolder;
               }));
        }
    }
}
