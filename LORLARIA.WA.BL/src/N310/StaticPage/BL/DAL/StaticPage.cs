/*
 * Data-access table for static pages, built on BaseTable with the StaticPage descriptor and
 * business object types. One constructor takes a plug-in and pulls out its environment and driver
 * name; the other takes both directly and supplies the StaticPage descriptor singleton.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.WA.N310.StaticPage.BL.DAL
{
    internal class StaticPage : BaseTable<DBD.StaticPage, BO.StaticPage> 
    {
        /// <summary>
        /// The plug-in's Environment is explicitly cast to the DAL IEnvironment, which throws
        /// InvalidCastException when the object does not implement it.
        /// </summary>
        internal StaticPage(IBusinessLogicPlugIn BusinessLogicPlugIn)
            :this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal StaticPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.StaticPage.DBD)
        {
        }
    }
}
