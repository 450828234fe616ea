/*
 * Data access for category rows: the constructors bind the base table class to the shared category
 * descriptor and to the plug-in's environment and driver, and Restore finds a category by client
 * and business ID.
 */
using System;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Base;
using BL = Gemini.Core.BL;
using BLDAL = Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.CM.N211.CategoryRepository.BL.DAL {
  internal class Category : LORLARIA.FM.N000.Base.BL.DAL.BaseTable <DBD.Category, BO.Category> {
    #region Constructor

    internal Category(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
      : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

    internal Category(BLDAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.Category.DBD) { }

    #endregion

    #region Method

    internal BO.Category Restore(Nullable<long> ClientID, Nullable<long> BID) {
      // The lambda sets the command's ClientID and BID parameters before the single-row restore
      // runs.
      return InternalRestoreOne((int)DBD.Category.Commands.RestoreByClientIDCategoryBID, (c) => {
        c["ClientID"].Value = ClientID;
        c["BID"].Value      = BID;
      });
    }

    #endregion
  }
}
