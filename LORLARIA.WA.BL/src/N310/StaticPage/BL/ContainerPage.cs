/*
 * Variant of the StaticPage plug-in that reports its own name and client ID, and resolves a
 * component name from a static page's categorization value in the container category.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N310.StaticPage.BL.DAL;
using LORLARIA.WA.N310.StaticPage.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

namespace LORLARIA.WA.N310.StaticPage.BL
{
    public class ContainerPage : StaticPage
    {
        public ContainerPage(IEnvironment Environment)
            : base(Environment)
        {
        }
                
        public override string Name
        {
            get { return "LORLARIA.WA.310.StaticPage.BL"; }
        }

        public override long ClientID
        {
            get { return Dictionary.Clients.PlugInContainerPage; }
        }


        /// <summary>
        /// Delegates to Categorizatoin.ValueRestoreByStaticPage with
        /// Dictionary.Category.ContainerCategory and returns whatever string that lookup yields for
        /// the page.
        /// </summary>
        public string ComponentName(LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage StaticPage)
        {
            return Categorizatoin.ValueRestoreByStaticPage(StaticPage, Dictionary.Category.ContainerCategory);
        }
    }
}
