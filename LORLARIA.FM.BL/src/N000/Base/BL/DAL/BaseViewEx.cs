/*
 * Generic DAL base for view objects. It requires the descriptor type to be BaseViewEx<TBase> and
 * the object type to be BaseViewEx. Both constructors forward to the Gemini base class, and the
 * shorter one passes a null driver name.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N000.Base.BL.DAL
{
    /// <summary>
    /// Bazowa klasa DAL
    /// </summary>
    public abstract class BaseViewEx<TDBD, TBase> : Gemini.Core.BL.DAL.Base<TDBD, TBase>
        where TDBD : BaseViewEx<TBase>
        where TBase : BaseViewEx
    {
        protected BaseViewEx(IEnvironment Environment, TDBD DBD) : this(Environment, null, DBD) { }
        protected BaseViewEx(IEnvironment Environment, String DriverName, TDBD DBD) : base(Environment, DriverName, DBD) { }
    }
}
