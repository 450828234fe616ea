/*
 * Data access table for HTML environment objects. It binds the Html data definition singleton to
 * an environment and a driver name.
 */
using System;

using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;

using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.WA.N322.Html.BL.DAL
{
    /// <summary>
    /// Rreprezentuje třídu zapouzdřující perzistentní objekty HTML prostředí webu.
    /// </summary>
    class Html : BaseTable<LORLARIA.WA.N322.Html.BL.DBD.Html, LORLARIA.WA.N322.Html.BL.BO.Html>
    {
        /// <summary>
        /// Reads Environment through the plug-in's base interface and takes the driver name from
        /// the plug-in, then chains to the other constructor.
        /// </summary>
        internal Html(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((Gemini.Core.BL.Interface.DAL.IEnvironment)((IBasePlugIn<Gemini.Core.BL.Interface.IEnvironment, IBusinessLogicPlugInDecription>)BusinessLogicPlugIn).Environment, BusinessLogicPlugIn.DriverName)
        { }

        /// <summary>
        /// Passes the shared Html.DBD definition, so every instance uses the same table definition.
        /// </summary>
        internal Html(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.WA.N322.Html.BL.DBD.Html.DBD)
        { }
    }
}
