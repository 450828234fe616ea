/*
 * Data access for groups, tied to the shared Group table definition. Both lookups run the same
 * RestoreBySearch command and copy the same six fields of a Group.Search into its parameters.
 * Restore returns a list through InternalRestoreList, while RestoreTopOne returns one object
 * through InternalRestoreOne. Because the two delegates fill the command in the same way, a change
 * to the search fields has to be made in both, or the two lookups will filter differently.
 */
using System;
using System.Collections.Generic;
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
    internal class Group : BaseTable<DBD.Group, BO.Group>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="BusinessLogicPlugIn"></param>
        public Group(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.Group.DBD){}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Environment"></param>
        /// <param name="DriverName"></param>
        public Group(IEnvironment Environment, string DriverName) : base(Environment, DriverName, LORLARIA.FM.N001.Account.BL.DBD.Group.DBD){}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Search"></param>
        /// <returns></returns>
        internal List<LORLARIA.FM.N001.Account.BL.BO.Group> Restore(BO.Group.Search Search)
        {
            // Search must not be null, since the delegate reads its members when the command is
            // filled. Each value, null included, is copied into its parameter as it is, with no
            // defaulting or trimming.
            return InternalRestoreList((int) LORLARIA.FM.N001.Account.BL.DBD.Group.Commands.RestoreBySearch,
                                       delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                                       {
                                           Command["ClientID"].Value = Search.ClientID;
                                           Command["EnumID"].Value = Search.EnumID;
                                           Command["Flags"].Value = Search.Flags;
                                           Command["Name"].Value = Search.Name;
                                           Command["IsWinForms"].Value = Search.IsWinForms;
                                           Command["IsWebApplication"].Value = Search.IsWebApplication;
                                       });
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Search"></param>
        /// <returns></returns>
        internal LORLARIA.FM.N001.Account.BL.BO.Group RestoreTopOne(BO.Group.Search Search)
        {
            // Same command and the same six parameters as Restore above; the only difference is
            // that the result comes through InternalRestoreOne as a single object. A new search
            // field has to be added here and in Restore alike.
            return InternalRestoreOne((int)LORLARIA.FM.N001.Account.BL.DBD.Group.Commands.RestoreBySearch,
                                       delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                                       {
                                           Command["ClientID"].Value = Search.ClientID;
                                           Command["EnumID"].Value = Search.EnumID;
                                           Command["Flags"].Value = Search.Flags;
                                           Command["Name"].Value = Search.Name;
                                           Command["IsWinForms"].Value = Search.IsWinForms;
                                           Command["IsWebApplication"].Value = Search.IsWebApplication;
                                       });
        }
    }
}
