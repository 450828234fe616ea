/*
 * Data access for web pages in the top-web-pages module, bound to the shared DBD.WebPage
 * description. It can be built from a plug-in, taking that plug-in's environment and driver name,
 * or from those two values given directly. It adds one query that runs an extended command and
 * returns WebPageManager page objects.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.WA.N315.TopWebPages.BL.DBD;

namespace LORLARIA.WA.N315.TopWebPages.BL.DAL
{
    internal class WebPage : FM.N000.Base.BL.DAL.BaseTable<DBD.WebPage, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
    {

        public WebPage(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.WebPage.DBD)
        {
        }


        public WebPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.WebPage.DBD)
        {
        }

        internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreWWWValidTopWebPagesOrderByVisitDESC(Gemini.Core.BL.Interface.BO.IUser User
            , int Top, DateTime? CreateDate, long? WebPageAncestorID, long? WebPageTemplateID, bool? IsFolder)
        {
            // InternalRestoreList runs the command with this ID and lets the delegate fill its
            // parameters by name. GroupID comes from the user, and nullable arguments are assigned
            // as they are, null included.
            return InternalRestoreList((int)DBD.WebPage.ExtendedCommands.RestoreWWWValidTopWebPagesOrderByVisitDESC,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["GroupID"].Value = User.GroupID;
                    Command["Top"].Value = Top;
                    Command["WebPageTemplateID"].Value = WebPageTemplateID;
                    Command["WebPageAncestorID"].Value = WebPageAncestorID;
                    Command["CreateDate"].Value = CreateDate;
                    Command["IsFolderOnly"].Value = IsFolder;
                });
        }
    }
}
