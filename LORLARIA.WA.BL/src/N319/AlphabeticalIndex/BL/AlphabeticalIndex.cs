/*
 * Plug-in for an alphabetical index. Given a page, it restores the valid pages below it as an
 * ancestor, sorted by title, through one data-access object created in the constructor.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N319.AlphabeticalIndex.BL
{
    public class AlphabeticalIndex : BusinessLogicPlugIn
    {
        #region Daily

        private DAL.WebPage _dalWebPage;

        #endregion

        public AlphabeticalIndex(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            _dalWebPage = new DAL.WebPage(this);
        }
        /// <summary>
        /// A null page returns an empty list without querying. Otherwise the page is passed as the
        /// ancestor, with null for the query's two remaining arguments.
        /// </summary>
        public List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreValidWebPage(LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage WebPage)
        {
            if (WebPage == null)
                return new List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>();
            return _dalWebPage.RestoreWWWValidByAncestorIDOrderByTitleASC(WebPage, null, null);
        }
        
        public override Int64 ClientID { get { return Dictionary.Clients.PlugIn; } }
        /// <summary>
        /// Fixed name under which this plug-in identifies itself; ClientID comes from
        /// Dictionary.Clients.PlugIn, as in the other plug-ins.
        /// </summary>
        public override String Name { get { return "PI.WA.319.AlphabeticalIndex.BL"; } }
    }
}
