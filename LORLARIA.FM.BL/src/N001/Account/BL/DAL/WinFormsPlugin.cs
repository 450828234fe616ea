/*
 * Data access for WinForms plugin records. A record is looked up by client and name, or by client
 * and object id, through the two stored commands declared by the WinFormsPlugin table definition.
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
    internal class WinFormsPlugin : BaseTable<DBD.WinFormsPlugin, BO.WinFormsPlugin>
    {
        internal WinFormsPlugin(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {}

        internal WinFormsPlugin(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.WinFormsPlugin.DBD)
        {}
        
        /// <summary>
        /// Fills the ClientID and Name parameters of RestoreByClientIDName as given, nulls
        /// included. These keys are the Param names that command declares, so the two must stay in
        /// step.
        /// </summary>
        internal BO.WinFormsPlugin Restore(long? ClientID, string Name)
        {
            return InternalRestoreOne((int) DBD.WinFormsPlugin.Commands.RestoreByClientIDName,
                                      delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                                          {
                                              Command["ClientID"].Value = ClientID;
                                              Command["Name"].Value = Name;
                                          });
        }

        /// <summary>
        /// The overload is chosen by the type of the second argument. A literal null there fits
        /// both string and long?, so the call does not compile; cast it, for example Restore(id,
        /// (long?)null).
        /// </summary>
        internal BO.WinFormsPlugin Restore(long? ClientID, long? ObjectID)
        {
            return InternalRestoreOne((int) DBD.WinFormsPlugin.Commands.RestoreByClientIDObjectID,
                                      delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                                          {
                                              Command["ClientID"].Value = ClientID;
                                              Command["ObjectID"].Value = ObjectID;
                                          });
        }
    }
}
