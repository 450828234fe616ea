/*
 * Reads forum-to-client association rows. Each lookup passes a command ID from the DBD
 * Forum_AssociatedClient Commands enum to an inherited BaseTable helper, along with a delegate
 * that copies one ID onto a named parameter: InternalRestoreOne for one row by client, or
 * InternalRestoreList for all rows of a forum.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using accountBO = LORLARIA.FM.N001.Account.BL.BO;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.GM.N612.Forum.BL.DAL
{
    internal class Forum_AssociatedClient : BaseTable<DBD.Forum_AssociatedClient, BO.Forum_AssociatedClient>
    {
        /// <summary>
        /// Casts the plug-in's Environment to the DAL IEnvironment alias, so an environment that
        /// does not implement it throws InvalidCastException here.
        /// </summary>
        internal Forum_AssociatedClient(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal Forum_AssociatedClient(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Forum_AssociatedClient.DBD)
        { }

        /// <summary>
        /// Client is read only inside the delegate, so a null Client fails when the helper runs
        /// that delegate, not at this call.
        /// </summary>
        internal BO.Forum_AssociatedClient Restore(accountBO.Client Client)
        {
            return InternalRestoreOne(
                (int)DBD.Forum_AssociatedClient.Commands.RestoreByClientID,
                delegate(ICommand Command)
                {
                    Command["ClientID"].Value = Client.ID;
                }
            );
        }
        internal List<BO.Forum_AssociatedClient> Restore(BO.Forum Forum)
        {
            return InternalRestoreList(
                (int)DBD.Forum_AssociatedClient.Commands.RestoreByForumID,
                delegate(ICommand Command)
                {
                    Command["ForumID"].Value = Forum.ID;
                }
            );
        }
    }
}
