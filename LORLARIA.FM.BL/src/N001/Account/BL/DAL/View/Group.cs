/*
 * Data access table for the Group view, bound to the shared DBD.View.Group descriptor; the second
 * constructor takes its environment and driver name from a plug-in.
 */
using System;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface;

namespace LORLARIA.FM.N001.Account.BL.DAL.View
{
    class Group : BaseTable<DBD.View.Group, BO.View.Group>
    {
        internal Group(Gemini.Core.BL.Interface.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View.Group.DBD) {}
        internal Group(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
    }
}
