/*
 * Edits a user group through three tabs: settings, WinForms rights and system information.
 * Initialize binds the group's fields to the base data manager and attaches a child grid of
 * per-plugin WinForms rights. Restoring loads a group view, counts the group's users and shows the
 * rights tab only when IsWinForms is true. Saving stores the group first; only if that succeeds
 * and IsWinForms is true are the rights rows saved in one batch. The tab controls, the account
 * logic and the rights grid manager are created on first access and reused after that.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using static LORLARIA.FM.N001.Account.BL.BO.Group;
using static LORLARIA.FM.N001.Account.BL.BO.User;
using LORLARIA.FM.N001.Account.BL.BO.View;
using LORLARIA.FM.N001.Account.WinForms.Group.DesignHelper;
using Search = LORLARIA.FM.N001.Account.BL.BO.User.Search;

namespace LORLARIA.FM.N001.Account.WinForms.Group {
    public class UCGroupDetails : UCGroupDetailsDesignHelper {
        /// <summary>
        /// Tab positions used by AddStandardControlTabs are 0 for settings, 1 for rights and 2 for
        /// system information. The literal TabPages[1] in DoSave and DoRestore relies on the rights
        /// tab staying at index 1.
        /// </summary>
        protected int _IndexTabSystemInformation = 2;
        private const int _IndexGroupDetails = 0;
        private const int _IndexGroupRightsDetails = 1;

        private IContainer components;
        private BL.Account _blAccount;
        private Search _UserSearch;
        private UCTabGroupDetails _tabGroupDetails;
        private UCTabGroupWinForms _tabGroupWinForms;

        private GDataManager<Group_WinFormsPlugin, BL.BO.Group.Search> _dataManagerGroup_WinFormsPlugin;

        /// <summary>
        /// Adding the tabs here forces both tab controls to be created during construction, before
        /// Initialize runs.
        /// </summary>
        public UCGroupDetails() {
            InitializeComponent();
            AddStandardControlTabs();
            MinimumHorizontalSize = 500;
            MinimumVerticalSize = 470;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "UCGroupDetails";
            Size = new Size(1813, 898);
            ResumeLayout(false);
        }

        /// <summary>
        ///     Dodaje standardowe kontrolki zakładek do kontrolki
        /// </summary>
        protected void AddStandardControlTabs() {
            AddControlAtTab(_IndexGroupDetails, TabGroupDetails, "Ustawienia");
            AddControlAtTab(_IndexGroupRightsDetails, TabGroupWinForms, "Prawa WinForms");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        /// <summary>
        /// One Search object is reused for every read. GroupID is refreshed from the current record
        /// on each read, so the user count follows the group now loaded. With no current record,
        /// GroupID keeps its earlier value.
        /// </summary>
        protected Search UserSearch {
            get {
                if (_UserSearch == null)
                    _UserSearch = new Search();
                if (DataManager.Current != null)
                    _UserSearch.GroupID = DataManager.Current.ID;
                return _UserSearch;
            }
        }

        public UCTabGroupDetails TabGroupDetails {
            get {
                if (_tabGroupDetails == null)
                    _tabGroupDetails = new UCTabGroupDetails();
                return _tabGroupDetails;
            }
        }

        public UCTabGroupWinForms TabGroupWinForms {
            get {
                if (_tabGroupWinForms == null)
                    _tabGroupWinForms = new UCTabGroupWinForms();
                return _tabGroupWinForms;
            }
        }

        /// <summary>
        /// Created once from Environment on first use and shared by every restore, save and remove
        /// call.
        /// </summary>
        internal BL.Account BLAccount {
            get {
                if (_blAccount == null)
                    _blAccount = new BL.Account(Environment);
                return _blAccount;
            }
        }

        protected int IndexTabSystemInformation {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }

        public GDataManager<Group_WinFormsPlugin, BL.BO.Group.Search> DataManagerGroup_WinFormsPlugin {
            get {
                // The grid is configured once. AllowedActions None gives no add or remove actions,
                // so only the four right flags can be edited. Captions match columns by position,
                // so RightToUpdate labels the IsSave column.
                if (_dataManagerGroup_WinFormsPlugin == null) {
                    _dataManagerGroup_WinFormsPlugin =
                        new GDataManager<Group_WinFormsPlugin, BL.BO.Group.Search>(
                            TabGroupWinForms.DataGridViewGroupWinForms);
                    _dataManagerGroup_WinFormsPlugin.AllowedActions = ControlActionType.None;
                    _dataManagerGroup_WinFormsPlugin.InitColumns(new[] {"WinFormsPluginClient",
                        "WinFormsPluginDescription",
                        "IsView", "IsSave", "IsCreate", "IsRemove"});
                    _dataManagerGroup_WinFormsPlugin.EditableProperties = new[] {
                        "IsView",
                        "IsCreate",
                        "IsRemove",
                        "IsSave"
                    };
                    _dataManagerGroup_WinFormsPlugin.ColumnCaptions = new[] {
                        BL.Dictionary.Text.Grid.Client.Value, BL.Dictionary.Text.Grid.WinFormsPlugin.Value,
                        BL.Dictionary.Text.Grid.RightToView.Value, BL.Dictionary.Text.Grid.RightToUpdate.Value,
                        BL.Dictionary.Text.Grid.RightToCreate.Value, BL.Dictionary.Text.Grid.RightToRemove.Value
                    };

                    // In batch mode, edits stay in the grid's collection until DoSave passes
                    // GetObjectCollection to the account logic.
                    _dataManagerGroup_WinFormsPlugin.SaveMode = GDataManagerSaveMode.Batch;
                    _dataManagerGroup_WinFormsPlugin.OnLoadData += _dataManagerGroup_WinFormsPlugin_OnLoadData;
                }
                return _dataManagerGroup_WinFormsPlugin;
            }
        }

        /// <summary>
        /// Supplies the rights rows for whichever group is current when the grid loads.
        /// </summary>
        private IList<Group_WinFormsPlugin> _dataManagerGroup_WinFormsPlugin_OnLoadData(GDataManagerArgs Args) {
            return BLAccount.WinForms.Restore(DataManager.Current);
        }

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn,
            Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment) {
            base.Initialize(ParentPlugIn, ParentEnvironment);
            TabGroupDetails.Initialize(this, Environment, Plugin);
            TabSystemInformation.Initialize(this, Environment, Plugin);

            // Each binding links an editor to a property of the group view, with its label as the
            // third argument.
            DataManager.Bindings.Add(TabGroupDetails.TextBoxName, "Name", TabGroupDetails.LabelName);
            DataManager.Bindings.Add(TabGroupDetails.TextBoxClientID, "ClientID",
                TabGroupDetails.LabelClientID);
            DataManager.Bindings.Add(TabGroupDetails.TextBoxEnumID, "EnumID",
                TabGroupDetails.LabelEnumID);
            DataManager.Bindings.Add(TabGroupDetails.TextBoxClientDescription, "ClientDescription",
                TabGroupDetails.LabelClientDescription);
            DataManager.Bindings.Add(TabGroupDetails.TextBoxClientName, "ClientName",
                TabGroupDetails.LabelClientName);
            DataManager.Bindings.Add(TabGroupDetails.CheckBoxIsWinForms, "IsWinForms",
                TabGroupDetails.LabelIsWinForms);
            DataManager.Bindings.Add(TabGroupDetails.CheckBoxIsWebApplication, "IsWebApplication",
                TabGroupDetails.LabelIsWebApplication);

            // Registering the rights manager as a child ties its loading to the group manager's
            // current record.
            DataManager.SetChild(DataManagerGroup_WinFormsPlugin);
        }

        /// <summary>
        /// Removal is fully delegated to the group logic, and its MethodResult is passed back
        /// unchanged.
        /// </summary>
        protected override MethodResult DoRemove() {
            return BLAccount.Group.View_Remove(DataManager.Current);
        }

        protected override MethodResult DoSave() {
            // The rights are saved only when this group save succeeds. On failure, grid edits are
            // not written.
            MethodResult result = BLAccount.Group.View_Save(DataManager.Current);
            if (result.Success) {
                // "?? false" already maps null to false, so the whole test is true only when
                // IsWinForms is true.
                if ((DataManager.Current.IsWinForms ?? false) && DataManager.Current.IsWinForms != null) {
                    BLAccount.WinForms.Save(DataManagerGroup_WinFormsPlugin.GetObjectCollection());
                }
            }

            // Runs whether or not the save succeeded, so the tab follows the flag as edited. For
            // example, IsWinForms null or false hides the rights tab.
            TabControl.TabPages[1].PageVisible = (DataManager.Current.IsWinForms ?? false) && DataManager.Current.IsWinForms != null;

            return result;
        }

        protected override bool DoRestore(long? ID) {
            bool Result = false;

            // When no group is found, Result stays false and the data manager keeps its earlier
            // record.
            BL.BO.View.Group Restore = BLAccount.Group.View_Restore(ID);
            if (Restore != null) {
                Result = true;
                DataManager.LoadData(null, null, Restore);

                // This runs after LoadData so that UserSearch reads the new current record's ID.
                // Run earlier, it would count the previous group's users.
                TabGroupDetails.TextBoxUserCount.Integer = BLAccount.User.Count(UserSearch);

                // Called after the data load, so SetupControls sees the restored values.
                TabGroupDetails.SetupControls();

                // Same visibility rule as in DoSave, read from the restored view.
                TabControl.TabPages[1].PageVisible = (Restore.IsWinForms ?? false) && Restore.IsWinForms != null;
            }

            return Result;
        }
    }
}
