/*
 * Data access for CSS header rows: the constructors bind the base table class to the shared CSS
 * header descriptor and to the plug-in's environment and driver, and one query restores a web
 * site's header.
 */
using System;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Base;
using BL = Gemini.Core.BL;
using BLDAL = Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.CM.N213.CSS.BL.DAL {
  internal class CSSHeader : LORLARIA.FM.N000.Base.BL.DAL.BaseTable <LORLARIA.CM.N213.CSS.BL.DBD.CSSHeader, BO.CSSHeader> {
    #region Constructor

    internal CSSHeader(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) 
    { }

    internal CSSHeader(BLDAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.CSSHeader.DBD) 
    { }

    #endregion

    #region Methods

    internal BO.CSSHeader RestoreByWebSiteID(long? WebSiteID) {
      // Sets only the WebSiteID parameter, passing a null ID through unchanged.
      return InternalRestoreOne((int)DBD.CSSHeader.Commands.RestoreByWebSiteID, (c) => {
        c["WebSiteID"].Value = WebSiteID;
      });
    }

    #endregion
  }
}
