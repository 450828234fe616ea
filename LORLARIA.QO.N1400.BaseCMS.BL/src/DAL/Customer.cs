/*
 * Customer table access bound to the shared DBD.Customer descriptor and built from a plugin's
 * environment and driver name.
 */
using System;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Utility;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.QO.N1400.BaseCMS.BL.DAL
{
	internal class Customer : BaseTable<DBD.Customer, BO.Customer>
	{
		internal Customer(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		internal Customer(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, LORLARIA.QO.N1400.BaseCMS.BL.DBD.Customer.DBD) { }

        internal BO.Customer Restore(IUser User)
        {
            // Runs the RestoreByUserID command, setting its UserID parameter to the given user's
            // ID, to restore one customer.
            return base.InternalRestoreOne((int)DBD.Customer.Commands.RestoreByUserID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UserID"].Value = User.ID;
            });
        }
	}
}
