/*
 * Data-access table for customers, built on the shared BaseTable with the DBD.Customer definition.
 * It adds a lookup by the linked user account, which the plugin uses for login, profile and
 * password flows.
 */
using System;

using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.IS.N1000.BaseCMS.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.IS.N1000.BaseCMS.BL.BO;

namespace LORLARIA.IS.N1000.BaseCMS.BL.DAL
{
    /// <summary>
    /// Customer BaseCMS
    /// </summary>
    internal class Customer : BaseTable<LORLARIA.IS.N1000.BaseCMS.BL.DBD.Customer, BO.Customer>
    {
        /// <summary>
        /// Takes the environment and driver name from the owning plugin.
        /// </summary>
        internal Customer(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Customer(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, LORLARIA.IS.N1000.BaseCMS.BL.DBD.Customer.DBD) { }

        internal BO.Customer Restore(Gemini.Core.BL.Interface.BO.IUser User)
        {
            // Runs command 10 with UserID set to the user's ID; the callers treat a null result as
            // "no customer linked to this user".
            return InternalRestoreOne((int)LORLARIA.IS.N1000.BaseCMS.BL.DBD.Customer.Commands.RestoreByUserID, delegate(ICommand Command)
            {
                Command["UserID"].Value = User.ID;
            });
        }
    }
}
