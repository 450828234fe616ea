using System;
using LORLARIA.WA.N310.StaticPage.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;

namespace LORLARIA.WA.N310.StaticPage.BL.DAL
{
    /// <summary>
    /// Data Access Layer pro práci s tabulkou: PIWA310_TranslationStaticPage
    /// </summary>
    internal class TranslationStaticPage : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.WA.N310.StaticPage.BL.DBD.TranslationStaticPage, LORLARIA.WA.N310.StaticPage.BL.BO.TranslationStaticPage>
    {
        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="BusinessLogicPlugIn">BusinessLogic objekt.</param>
        internal TranslationStaticPage(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="Environment">World.</param>
        /// <param name="DriverName">Název driveru.</param>
        internal TranslationStaticPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.WA.N310.StaticPage.BL.DBD.TranslationStaticPage.DBD)
        {
        }
    }
}
