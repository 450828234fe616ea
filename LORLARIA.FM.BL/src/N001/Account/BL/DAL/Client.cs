/*
 * Data access for client records, built on BaseTable with the shared Client table definition. Both
 * constructors end in the same base call; one of them takes the environment and driver name from a
 * business-logic plugin. Clients are looked up by name through the RestoreByName stored command,
 * or through a group's ClientID.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.FM.N001.Account.BL.DBD;
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    /// <summary>
    /// 
    /// </summary>
    internal class Client : BaseTable<DBD.Client, BO.Client>
    {
        internal Client(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal Client(IEnvironment Environment, string DriverName) : base(Environment, DriverName, LORLARIA.FM.N001.Account.BL.DBD.Client.DBD)
        { }

        /// <summary>
        /// When Name is null or empty, returns null without running any command; for example,
        /// Restore("") gives null. Otherwise it runs RestoreByName with Name as its one parameter
        /// and returns what InternalRestoreOne yields.
        /// </summary>
        internal LORLARIA.FM.N001.Account.BL.BO.Client Restore(string Name)
        {
            if (!string.IsNullOrEmpty(Name))
            {
                return InternalRestoreOne((int)LORLARIA.FM.N001.Account.BL.DBD.Client.Commands.RestoreByName,
                                          delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                                          { Command["Name"].Value = Name; });
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        internal LORLARIA.FM.N001.Account.BL.BO.Client Restore(LORLARIA.FM.N001.Account.BL.BO.Group Group)
        {
            // A null group gives null. Otherwise the lookup goes to the Restore overload that
            // takes the group's ClientID.
            if (Group == null)
            {
                return null;
            }
            else
            {
                return Restore(Group.ClientID);
            }
        }
    }
}
