/*
 * Data-access class for web page visit records: it binds the shared BaseTable machinery to the
 * WebPageVisit table description and adds no queries of its own, so all its operations come from
 * the base class.
 */
namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    internal class WebPageVisit: LORLARIA.FM.N000.Base.BL.DAL.BaseTable<
            LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageVisit
        ,   LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageVisit>
    {
        /// <summary>
        /// Takes Environment and DriverName from the plug-in and chains to the second constructor.
        /// </summary>
        internal WebPageVisit(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : 
                this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal WebPageVisit(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : 
                base(Environment, DriverName, LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageVisit.DBD)
        {
        }
    }
}
