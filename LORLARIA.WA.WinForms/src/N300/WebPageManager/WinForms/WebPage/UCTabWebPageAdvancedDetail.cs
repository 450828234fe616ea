/*
 * Advanced tab of the web page details. Checkboxes for the page's visibility flags are bound to
 * the parent details control's data manager, and a grid lists the web application's groups, each
 * paired with the current page, with only the enabled flag editable. OnInitialize sets the shared
 * static BaseView values, binds the checkboxes and registers the group grid's manager as a child
 * of the parent manager. OnLoadData builds the grid rows from the parent's current page, and
 * DoRestore shows or hides the subpage checkbox according to that page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    public partial class UCTabWebPageAdvancedDetail : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        #region Protected Properties

        private LORLARIA.FM.N001.Account.BL.Account _blAccount;
        /// <summary>
        /// Created on first access from the control's Environment and reused afterwards, so
        /// Environment must be available by then.
        /// </summary>
        protected LORLARIA.FM.N001.Account.BL.Account BLAccount
        {
            get
            {
                if (this._blAccount == null)
                    this._blAccount = new LORLARIA.FM.N001.Account.BL.Account(base.Environment);
                return this._blAccount;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent runs first so that every control exists before OnInitialize binds to
        /// it.
        /// </summary>
        public UCTabWebPageAdvancedDetail()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        #endregion

        #region Data Managers

        private Gemini.Core.WinForms.Controls.GDataManager<WebPageGroupView, LORLARIA.FM.N001.Account.BL.BO.Group.Search> _dataManagerGroup;
        public Gemini.Core.WinForms.Controls.GDataManager<WebPageGroupView, LORLARIA.FM.N001.Account.BL.BO.Group.Search> DataManagerGroup
        {
            get
            {
                // Built only once, on first access, over the rights grid.
                if (this._dataManagerGroup == null)
                {
                    this._dataManagerGroup = new Gemini.Core.WinForms.Controls.GDataManager<WebPageGroupView, LORLARIA.FM.N001.Account.BL.BO.Group.Search>(this._gDataGridViewWebPageRights);
                    // No add, edit or delete actions are allowed. The columns are Name and
                    // IsEnabled, and only IsEnabled is editable.
                    this._dataManagerGroup.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.None;
                    this._dataManagerGroup.InitColumns(new string[] { "Name", "IsEnabled" });
                    this._dataManagerGroup.EditableProperties = new string[] { "IsEnabled" };
                    this._dataManagerGroup.SaveMode = Gemini.Core.WinForms.Controls.GDataManagerSaveMode.OnLeave;
                    this._dataManagerGroup.OnLoadData += new Gemini.Core.WinForms.Controls.GDataManagerListEventHandler<WebPageGroupView>(OnLoadData);

                    // The captions pair with the InitColumns names by position, so the two arrays
                    // must keep the same order and length.
                    this._dataManagerGroup.ColumnCaptions = new string[] { 
                        Gemini.Dictionary.Text.Grid.Group.Value, 
                        Gemini.Dictionary.Text.Grid.Enabled.Value };
                }

                return this._dataManagerGroup;
            }
        }
        /// <summary>
        /// Returns an empty list when the parent has no current page. Otherwise it makes one row
        /// per group from RestoreWebApplicationOnly, each paired with that same page, so three
        /// groups give three rows.
        /// </summary>
        private IList<WebPageGroupView> OnLoadData(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            List<WebPageGroupView> lstVal = new List<WebPageGroupView>();
            if (this.UCDetails.DataManager.Current != null)
            {
                List<LORLARIA.FM.N001.Account.BL.BO.Group> lstVal1 = this.BLAccount.Group.RestoreWebApplicationOnly();

                foreach (LORLARIA.FM.N001.Account.BL.BO.Group val in lstVal1)
                {
                    lstVal.Add(new WebPageGroupView(val, this.UCDetails.DataManager.Current));
                }
            }

            return lstVal;
        }

        #endregion

        #region Protected Methods

        protected override void OnInitialize()
        {
            base.OnInitialize();

            // ParrentBL and Translator are static on this closed generic type, so these
            // assignments apply to every user of BaseView<Group, Manager>, not just this tab.
            BaseView<LORLARIA.FM.N001.Account.BL.BO.Group, LORLARIA.WA.N300.WebPageManager.BL.Manager>.ParrentBL = this.UCDetails.BLManager;
            BaseView<LORLARIA.FM.N001.Account.BL.BO.Group, LORLARIA.WA.N300.WebPageManager.BL.Manager>.Translator = base.Environment.Translator;

            // Bindings use property names given as strings, so a misspelled name is not caught at
            // compile time.
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxWebPageIsMenuVisible, "IsMenuVisible");
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxWebPageIsSummaryVisible, "IsSummaryVisible");
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxWebPageIsStructureVisible, "IsStructureVisible");
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxWebPageIsSEOVisible, "IsSEOVisible");
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxShowChildren, "IsAutomateLoadChildInTreeView");

            // Reading DataManagerGroup here is also what creates and configures the group manager.
            this.UCDetails.DataManager.SetChild(this.DataManagerGroup);
        }
        /// <summary>
        /// A cast of the hosting details control: it throws InvalidCastException for any other type
        /// and yields null when UCBODetails is null.
        /// </summary>
        protected UCWebPageDetails UCDetails
        {
            get
            {
                return (UCWebPageDetails)this.UCBODetails;
            }
        }
        /// <summary>
        /// The subpage checkbox is shown only when IsFolder is true, and any other value hides it.
        /// With no current page, its visibility is left unchanged.
        /// </summary>
        public override void DoRestore()
        {
            if (this.UCDetails.DataManager.Current != null)
            {
                if (this.UCDetails.DataManager.Current.IsFolder == true)
                {
                    this._gCheckBoxShowChildren.Visible = true;
                }
                else
                {
                    this._gCheckBoxShowChildren.Visible = false;
                }
            }
        }
        
        #endregion
    }
}
