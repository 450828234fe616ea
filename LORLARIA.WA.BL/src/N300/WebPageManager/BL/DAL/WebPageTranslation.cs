/*
 * Data access for web page translation rows. Each method selects one stored command and binds the
 * page ID, translation ID and/or ISO 639-3 code it needs through a callback. The base table then
 * returns either a list or a single BO.WebPageTranslation.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    internal class WebPageTranslation : BaseTable<DBD.WebPageTranslation, BO.WebPageTranslation>
    {
        internal WebPageTranslation(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal WebPageTranslation(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.WebPageTranslation.DBD) { }
        
        /// <summary>
        /// Lists every translation row whose WebPageID equals the given page's ID.
        /// </summary>
        internal List<BO.WebPageTranslation> Restore(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
        {
            return this.InternalRestoreList(
                (int)DBD.WebPageTranslation.Commands.RestoreByWebPageId,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageID"].Value = WebPage.ID;
                })
            );
        }
        /// <summary>
        /// Binds the given page's ID to WebPageTranslationID rather than WebPageID. It lists the
        /// rows in which this page appears as the translation, the reverse of Restore(IWebPage).
        /// </summary>
        internal List<BO.WebPageTranslation> RestoreByWebPageTranslation(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
        {
            return this.InternalRestoreList(
                (int)DBD.WebPageTranslation.Commands.RestoreByWebPageTranslationID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageTranslationID"].Value = WebPage.ID;
                })
            );
        }
        /// <summary>
        /// Lists every row with the given language code across all pages. The code is passed
        /// unchanged, with no trimming or case change.
        /// </summary>
        internal List<BO.WebPageTranslation> Restore(string ISO639_3)
        {
            return this.InternalRestoreList(
                (int)DBD.WebPageTranslation.Commands.RestoreByISO639_3,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["ISO639_3"].Value = ISO639_3;
                })
            );
        }
        /// <summary>
        /// Returns the single row for one page in one language, looked up by page ID and code
        /// together.
        /// </summary>
        internal BO.WebPageTranslation Restore(Gemini.Core.BL.Interface.BO.IWebPage WebPage, string ISO639_3)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebPageTranslation.Commands.RestoreByWebPageIdISO639_3,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageID"].Value = WebPage.ID;
                    Command["ISO639_3"].Value = ISO639_3;
                })
            );
        }
        /// <summary>
        /// Uses the same three-key command as Restore(WebPage, WebPageTranslation, ISO639_3) but
        /// sets only the translation ID and language code. The passed object supplies the
        /// translation ID.
        /// </summary>
        internal BO.WebPageTranslation RestoreByWebPageTranslation(BO.WebPage WebPageTranslation, string ISO639_3)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebPageTranslation.Commands.RestoreByWebPageIDWebPageTranslationIDISO639_3,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageTranslationID"].Value = WebPageTranslation.ID;
                    Command["ISO639_3"].Value = ISO639_3;
                })
            );
        }
        /// <summary>
        /// Returns the row linking a page to a specific translated page, matched on both IDs with
        /// no language filter.
        /// </summary>
        internal BO.WebPageTranslation Restore(BO.WebPage WebPage, BO.WebPage WebPageTranslation)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebPageTranslation.Commands.RestoreByWebPageIDWebPageTranslationID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageTranslationID"].Value = WebPageTranslation.ID;
                    Command["WebPageID"].Value = WebPage.ID;

                })
            );
        }
        /// <summary>
        /// Narrowest lookup: page ID, translation ID and language code must all match for a row to
        /// come back.
        /// </summary>
        internal BO.WebPageTranslation Restore(BO.WebPage WebPage, BO.WebPage WebPageTranslation, string ISO639_3)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebPageTranslation.Commands.RestoreByWebPageIDWebPageTranslationIDISO639_3,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageTranslationID"].Value = WebPageTranslation.ID;
                    Command["WebPageID"].Value = WebPage.ID;
                    Command["ISO639_3"].Value = ISO639_3;
                })
            );
        }
    }
}
