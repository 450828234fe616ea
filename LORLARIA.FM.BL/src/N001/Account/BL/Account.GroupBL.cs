/*
 * Group operations of the Account plug-in, each passed on to the data-access objects reached
 * through BLP._dal. Group serves the plain rows and GroupView serves the view rows. Save and
 * View_Save choose between create and update by whether an ID is set. View_Remove checks the
 * group's flags, its client number and its user count before removing it. Null input and a caught
 * delete failure come back as a failed MethodResult rather than as an exception.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.FM.N001.Account.BL
{
    public partial class Account
    {
        /// <summary>
        /// User groups, read as rows or with the name and description of their client.
        /// </summary>
        public class GroupBL : BusinessLogicPlugInClass<Account>
        {
            /// <summary>
            /// The owning Account becomes BLP, through which this class reaches _dal and the User
            /// logic.
            /// </summary>
            public GroupBL(Account BL) : base(BL) { }

            #region Restore

            /// <summary>
            /// Save creates this group as long as its ID has no value.
            /// </summary>
            public BO.Group New()
            {
                return BLP._dal.Group.New();
            }

            public List<BO.Group> Restore()
            {
                return BLP._dal.Group.Restore();
            }

            /// <summary>
            /// A null ID is passed on to the data layer as it is.
            /// </summary>
            public BO.Group Restore(long? ID)
            {
                return BLP._dal.Group.Restore(ID);
            }

            /// <summary>
            /// The group a client set up under its own number.
            /// </summary>
            public BO.Group Restore(long? ClientID, int? EnumID)
            {
                // RestoreTopOne gives only the first matching row, so if several groups share this
                // client and number pair, just one comes back.
                return BLP._dal.Group.RestoreTopOne(new BO.Group.Search() { ClientID = ClientID, EnumID = EnumID });
            }

            public BO.Group RestoreAnonymouUser()
            {
                // Uses the plug-in's own client number with the AnonymousUsers number, through the
                // two-argument Restore.
                return Restore(Dictionary.Clients.PlugIn, (int)Dictionary.GroupType.AnonymousUsers);
            }

            public List<BO.Group> RestoreWebApplicationOnly()
            {
                // Only IsWebApplication is set in the search; every other field stays null.
                return BLP._dal.Group.Restore(new BO.Group.Search() { IsWebApplication = true });
            }

            #endregion

            #region Save

            /// <summary>
            /// Creates a group without ID, updates one with ID.
            /// </summary>
            public MethodResult Save(BO.Group Group)
            {
                if (Group == null)
                {
                    return new MethodResult(false);
                }
                // Only ID.HasValue decides: a group with ID 42 goes to Update, and one with a null
                // ID goes to Create. The result wraps whatever the chosen data-access call
                // returns.
                return new MethodResult(Group.ID.HasValue ? BLP._dal.Group.Update(Group) : BLP._dal.Group.Create(Group));
            }

            #endregion

            #region View

            public List<BO.View.Group> View_Restore()
            {
                return BLP._dal.GroupView.Restore();
            }

            public BO.View.Group View_Restore(long? ID)
            {
                return BLP._dal.GroupView.Restore(ID);
            }

            /// <summary>
            /// Accepts any object with a long? ID, such as a plain group row, and reads its view
            /// row; a null object gives null without touching the data layer.
            /// </summary>
            public BO.View.Group View_Restore(IBaseUnique<long?> Object)
            {
                return (Object == null) ? null : View_Restore(Object.ID);
            }

            /// <summary>
            /// Creates a group without ID, updates one with ID.
            /// </summary>
            public MethodResult View_Save(BO.View.Group Group)
            {
                if (Group == null)
                {
                    return new MethodResult(false);
                }
                return new MethodResult(Group.ID.HasValue ? BLP._dal.GroupView.Update(Group) : BLP._dal.GroupView.Create(Group));
            }

            /// <summary>
            /// Soft delete. Protected groups, groups a client set up and groups that still have
            /// users stay.
            /// </summary>
            public MethodResult View_Remove(BO.View.Group Group)
            {
                if (Group == null)
                {
                    return new MethodResult(false);
                }

                // Null Flags counts as no flags, so only a set IsProtected bit makes the group
                // protected here.
                BO.Group.FlagsType flags = (BO.Group.FlagsType)(Group.Flags ?? 0);
                // ClientID and EnumID must both have a value to block removal; these are the same
                // two keys that Restore(ClientID, EnumID) searches by.
                if ((flags & BO.Group.FlagsType.IsProtected) == BO.Group.FlagsType.IsProtected || (Group.ClientID.HasValue && Group.EnumID.HasValue))
                {
                    return new MethodResult(Dictionary.Text.Error_CannotRemoveSystemGroup.ValueFormat(Group.Name), false);
                }
                // Counts users whose GroupID equals this group's ID; any count above zero blocks
                // removal. The protection check runs first, so a protected group that has users
                // gets the system-group message.
                if (BLP.User.Count(new BO.User.Search() { GroupID = Group.ID }) > 0)
                {
                    return new MethodResult(Dictionary.Text.Error_CannotRemoveGroupWithUsers.ValueFormat(Group.Name), false);
                }

                return new MethodResult(BLP._dal.GroupView.Remove(Group));
            }

            #endregion

            #region Delete

            /// <summary>
            /// Deletes every group row; a failure comes back in the result.
            /// </summary>
            public MethodResult Delete()
            {
                // Starts as an empty result, and a thrown exception is added to it so the caller
                // reads the failure from the result.
                MethodResult result = new MethodResult();
                try
                {
                    BLP._dal.Group.Delete();
                }
                catch (System.Exception ex)
                {
                    result.Add(ex);
                }
                return result;
            }

            #endregion
        }
    }
}
