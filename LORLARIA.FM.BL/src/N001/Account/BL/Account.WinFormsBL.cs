/*
 * Keeps the list of WinForms screens, each registered per client with its object ID, name and
 * description, and the rights each group holds on them. RegisterWinFormsPlugIn creates a screen on
 * first sight and writes it again only when its name or description changed. Group rights are read
 * through a view that joins groups and screens, and written back by copying each view row into a
 * table row. Delete clears both tables, rights before screens.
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
        /// Screens of the WinForms plug-ins that rights are given to, and the rights of the groups.
        /// </summary>
        public class WinFormsBL : BusinessLogicPlugInClass<Account>
        {
            public WinFormsBL(Account BL) : base(BL) { }

            #region Register

            /// <summary>
            /// Records the screen of a client once, and keeps its name and description up to date.
            /// A name is unique within the client.
            /// </summary>
            public MethodResult RegisterWinFormsPlugIn(long ClientID, int ObjectBID, string ObjectName, string Description)
            {
                // The screen is found by client and object ID, not by name, so a renamed screen is
                // updated rather than registered twice.
                BO.WinFormsPlugin winFormsPlugin = BLP._dal.WinFormsPlugin.Restore(ClientID, (long?)ObjectBID);
                if (winFormsPlugin == null)
                {
                    // The name check runs only when creating; a name already used by another
                    // screen of the client refuses the new one.
                    if (BLP._dal.WinFormsPlugin.Restore(ClientID, ObjectName) != null)
                    {
                        return new MethodResult(Dictionary.Text.Error_CannotCreateObjectRightNotUnique.ValueFormat(ObjectName, ClientID), false);
                    }

                    winFormsPlugin = BLP._dal.WinFormsPlugin.New();
                    winFormsPlugin.ClientID = ClientID;
                    winFormsPlugin.ObjectID = ObjectBID;
                    winFormsPlugin.Name = ObjectName;
                    winFormsPlugin.Description = Description;
                    return new MethodResult(BLP._dal.WinFormsPlugin.Create(winFormsPlugin));
                }

                // No write happens when neither value changed; the empty result is returned
                // instead.
                if (winFormsPlugin.Name != ObjectName || winFormsPlugin.Description != Description)
                {
                    winFormsPlugin.Name = ObjectName;
                    winFormsPlugin.Description = Description;
                    return new MethodResult(BLP._dal.WinFormsPlugin.Update(winFormsPlugin));
                }
                return new MethodResult();
            }

            #endregion

            #region Restore

            /// <summary>
            /// Every registered screen of every client.
            /// </summary>
            public List<BO.WinFormsPlugin> Restore()
            {
                return BLP._dal.WinFormsPlugin.Restore();
            }

            public BO.WinFormsPlugin Restore(long? ID)
            {
                return BLP._dal.WinFormsPlugin.Restore(ID);
            }

            public BO.WinFormsPlugin Restore(IBaseUnique<long?> Object)
            {
                return (Object == null) ? null : Restore(Object.ID);
            }

            /// <summary>
            /// The rights of the group on every screen.
            /// </summary>
            public List<BO.View.Group_WinFormsPlugin> Restore(BO.View.Group Group)
            {
                // A null group gives an empty list without a database read.
                if (Group == null)
                {
                    return new List<BO.View.Group_WinFormsPlugin>();
                }
                return BLP._dal.Group_WinFormsPluginView.Restore(Group);
            }

            #endregion

            #region Save

            public MethodResult Save(BO.WinFormsPlugin WinFormsPlugin)
            {
                if (WinFormsPlugin == null)
                {
                    return new MethodResult(false);
                }
                // The ID decides between Update and Create.
                return new MethodResult(WinFormsPlugin.ID.HasValue ? BLP._dal.WinFormsPlugin.Update(WinFormsPlugin) : BLP._dal.WinFormsPlugin.Create(WinFormsPlugin));
            }

            /// <summary>
            /// Writes the rights shown for a group; a row without ID is a right not stored yet.
            /// </summary>
            public MethodResult Save(IEnumerable<BO.View.Group_WinFormsPlugin> Rights)
            {
                MethodResult result = new MethodResult();
                // A failed row does not stop the loop; each row adds its own result, so the
                // combined result shows every failure.
                foreach (BO.View.Group_WinFormsPlugin right in Rights)
                {
                    BO.Group_WinFormsPlugin row = BLP._dal.Group_WinFormsPlugin.New();
                    // The view ID is copied, so a stored right is updated and a row without ID is
                    // created.
                    row.ID = right.ID;
                    row.GroupID = right.GroupID;
                    row.WinFormsPluginID = right.WinFormsPluginID;
                    row.IsView = right.IsView;
                    row.IsCreate = right.IsCreate;
                    row.IsSave = right.IsSave;
                    row.IsRemove = right.IsRemove;

                    bool saved = row.ID.HasValue ? BLP._dal.Group_WinFormsPlugin.Update(row) : BLP._dal.Group_WinFormsPlugin.Create(row);
                    result.Add(new MethodResult(saved));
                    // The table row's ID is copied back to the shown row, so an ID set by Create
                    // reaches it and a second save updates rather than creating again.
                    right.ID = row.ID;
                }
                return result;
            }

            #endregion

            #region Delete

            /// <summary>
            /// Deletes every right and every screen row; a failure comes back in the result.
            /// </summary>
            public MethodResult Delete()
            {
                MethodResult result = new MethodResult();
                try
                {
                    // Rights refer to screens by WinFormsPluginID, so they are deleted first; if
                    // this throws, the screen rows are left in place.
                    BLP._dal.Group_WinFormsPlugin.Delete();
                    BLP._dal.WinFormsPlugin.Delete();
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
