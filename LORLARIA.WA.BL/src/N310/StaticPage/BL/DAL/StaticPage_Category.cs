using System;
using System.Collections.Generic;
using LORLARIA.WA.N310.StaticPage.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;

namespace LORLARIA.WA.N310.StaticPage.BL.DAL
{
    /// <summary>
    /// Data Access Layer pro práci s tabulkou: PIWA310_StaticPage_Category
    /// </summary>
    internal class StaticPage_Category : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.WA.N310.StaticPage.BL.DBD.StaticPage_Category, LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_Category>
    {
        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="BusinessLogicPlugIn">BusinessLogic objekt.</param>
        internal StaticPage_Category(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="Environment">World.</param>
        /// <param name="DriverName">Název driveru.</param>
        internal StaticPage_Category(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.WA.N310.StaticPage.BL.DBD.StaticPage_Category.DBD)
        {
        }
        #region Restore
        /// <summary>
        /// Nahraje objekt BO.StaticPage_Category na základě parametrů.
        /// </summary>
        /// <param name="StaticPage">StaticPage.</param>
        /// <param name="TypeID">TypeID.</param>
        /// <returns>null pokud se nenajde záznam.</returns>
        internal LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_Category RestoreOne(BO.StaticPage StaticPage, int? TypeID)
        {
            // A null page yields null instead of a query, so callers may pass a page that was
            // never loaded.
            if (StaticPage == null)
            {
                return null;
            }

            // Returns a single row even when several rows share the page and type; RestoreList
            // returns all of them.
            return this.InternalRestoreOne((int)DBD.StaticPage_Category.Commands.RestoreByStaticPageIDTypeID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) 
            {
                // Only the page's ID is sent to the query; a page with no ID still runs the query.
                Command["StaticPageID"].Value = StaticPage.ID;
                // A null TypeID is passed through as a null parameter value rather than being
                // skipped.
                Command["TypeID"].Value = TypeID;
            });
        }
        /// <summary>
        /// Nahraje objekt BO.StaticPage_Category na základě parametrů.
        /// Parametr Command musí být tříidentifikátorový (StaticPageID, TypeID, ValueID)
        /// </summary>
        /// <param name="StaticPage">StaticPage.</param>
        /// <param name="TypeID">TypeID.</param>
        /// <param name="ValueID">ValueID.</param>
        /// <returns></returns>
        internal LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_Category Restore(BO.StaticPage StaticPage, int? TypeID, long? ValueID)
        {
            // Unlike RestoreOne there is no null guard here, so StaticPage must not be null.
            return this.InternalRestoreOne((int)DBD.StaticPage_Category.Commands.RestoreByStaticPageIDTypeIDValueID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // All three key values are bound; the command must declare StaticPageID, TypeID
                // and ValueID parameters.
                Command["StaticPageID"].Value = StaticPage.ID;
                Command["TypeID"].Value = TypeID;
                Command["ValueID"].Value = ValueID;
            });
        }
        /// <summary>
        /// Vrátí soupis objektů na základě vstupních parametrů.
        /// </summary>
        /// <param name="StaticPage">StaticPage.</param>
        /// <param name="TypeID">TypeID</param>
        /// <returns></returns>
        internal List<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_Category> RestoreList(BO.StaticPage StaticPage, int? TypeID)
        {
            // Uses the same command as RestoreOne but collects every matching row; an empty list
            // means no match.
            return this.InternalRestoreList((int)DBD.StaticPage_Category.Commands.RestoreByStaticPageIDTypeID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["StaticPageID"].Value = StaticPage.ID;
                Command["TypeID"].Value = TypeID;
            });
        }
        /// <summary>
        /// Vrátí soupis objektů na základě vstupních parametrů.
        /// </summary>
        /// <param name="StaticPage">StaticPage.</param>
        /// <returns></returns>
        internal List<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_Category> RestoreList(BO.StaticPage StaticPage)
        {
            // Lists every category row for the page regardless of type; StaticPage must not be
            // null.
            return this.InternalRestoreList((int)DBD.StaticPage_Category.Commands.RestoreByStaticPageID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["StaticPageID"].Value = StaticPage.ID;
            });
        }

        #endregion
    }
}
