/*
 * Data access for the link between web pages and account groups. Restores look up one link by page
 * and group, or list all links of a page or of a group. Removes run through InternalUpdate and
 * stamp the current time and the environment's user ID on the affected rows.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    internal class WebPage_Group : BaseTable<DBD.WebPage_Group, BO.WebPage_Group>
    {
        internal WebPage_Group(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal WebPage_Group(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.WebPage_Group.DBD) { }

        /// <summary>
        /// Uses the same command as the Group overload, but takes the group from User.GroupID. A
        /// user is therefore matched only through that one group ID.
        /// </summary>
        internal BO.WebPage_Group Restore(BO.WebPage WebPage, Gemini.Core.BL.Interface.BO.IUser User)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebPage_Group.Commands.RestoreByWebPageIDGroupID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageID"].Value = WebPage.ID;
                    Command["GroupID"].Value = User.GroupID;
                })
            );
        }
        internal BO.WebPage_Group Restore(BO.WebPage WebPage, FM.N001.Account.BL.BO.Group Group)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebPage_Group.Commands.RestoreByWebPageIDGroupID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageID"].Value = WebPage.ID;
                    Command["GroupID"].Value = Group.ID;
                })
            );
        }
        /// <summary>
        /// Lists every group link of one page. The page-wide Remove(WebPage) acts on this same set
        /// of rows.
        /// </summary>
        internal List<BO.WebPage_Group> Restore(BO.WebPage WebPage)
        {
            return this.InternalRestoreList(
                (int)DBD.WebPage_Group.Commands.RestoreByWebPageID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageID"].Value = WebPage.ID;
                })
            );
        }
        internal List<BO.WebPage_Group> Restore(FM.N001.Account.BL.BO.Group Group)
        {
            return this.InternalRestoreList(
                (int)DBD.WebPage_Group.Commands.RestoreByGroupID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["GroupID"].Value = Group.ID;
                })
            );
        }
        /// <summary>
        /// Returns InternalUpdate's Boolean result. EditDate is the server's local time from
        /// DateTime.Now, and EditUser is the ID of the user in this table's environment.
        /// </summary>
        internal Boolean Remove(BO.WebPage WebPage)
        {
            return this.InternalUpdate(
                (int)DBD.WebPage_Group.Commands.RemoveByWebPageID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageID"].Value = WebPage.ID;
                    Command["EditDate"].Value = DateTime.Now;
                    Command["EditUser"].Value = this.Environment.User.ID;
                })
            );
        }
        /// <summary>
        /// Same as Remove(WebPage), but selects the rows by group, so it affects that group's links
        /// on every page.
        /// </summary>
        internal Boolean Remove(FM.N001.Account.BL.BO.Group Group)
        {
            return this.InternalUpdate(
                (int)DBD.WebPage_Group.Commands.RemoveByGroupID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["GroupID"].Value = Group.ID;
                    Command["EditDate"].Value = DateTime.Now;
                    Command["EditUser"].Value = this.Environment.User.ID;
                })
            );
        }
    }
}
