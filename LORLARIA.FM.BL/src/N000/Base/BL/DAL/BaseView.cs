using System;
using System.Linq;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Base;
using BaseBO = LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N000.Base.BL.DAL {
    /// <summary>
    /// Base for all VIEWS.
    /// </summary>
    /// <typeparam name="TDBD">Type of Database Descriptor.</typeparam>
    /// <typeparam name="TBase">Type of BO's.</typeparam>
    public abstract class BaseView<TDBD, TBase> : Base<TDBD, TBase>
        where TDBD : BaseView<TBase>
        where TBase : BaseBO
    {

    #region Constructors
        /// <summary>
        /// Base constructor called from extending class.
        /// </summary>
        /// <param name="Environment">Infrastructure environment.</param>
        /// <param name="DriverName">Driver name.</param>
        protected BaseView(IEnvironment Environment, string DriverName, TDBD DBD)
            : base(Environment, DriverName, DBD)
        {
        }
    #endregion
    }
}
