/*
 * Session search dialog: assigning Search fills the form's filter controls from that object, and
 * each filter is paired with a check box that switches it on. Clicking Wyszukaj writes the
 * controls back into the same Search object and closes with DialogResult.OK. Anuluj closes with
 * DialogResult.Cancel and leaves Search as it was. Callers should assign Search before showing the
 * form, because the setter is what populates the controls.
 */
using System;
using System.Windows.Forms;

using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;

using DevExpress.XtraEditors;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Interface;

namespace LORLARIA.FM.N001.Account.WinForms.Session
{
    public partial class FSessionSearch : FSearchTemplate
    {
        private BL.Account _blAccount;
        /// <summary>
        /// Created on first access from Environment and reused afterwards, so the group list and
        /// user lookups share one instance.
        /// </summary>
        protected BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new BL.Account(Environment);
                }
                return _blAccount;
            }
        }

        public FSessionSearch()
        {
            InitializeComponent();
            // Row limits are offered as strings; LoadTop and SaveTop convert between them and
            // Search.Top.
            _gComboBoxTop.SetDataSourceStringList(new string[] {"50", "100", "250", "500", "1000"});
        }

        public BL.BO.View.Session.Search Search
        {
            get { return (BL.BO.View.Session.Search)_search; }
            // Replacing the filter always repopulates every control, so any unsaved edits in the
            // form are lost.
            set 
            {
                _search = value;
                LoadSearch();
            }
        }

        private void LoadSearch()
        {
            if (Search == null)
            {
                // This assignment goes through the setter, which runs LoadSearch again, so the
                // controls are filled twice when Search starts out null.
                Search = new BL.BO.View.Session.Search();
            }

            LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);
            LoadString(Search.IP, _gTextBoxIP, _gCheckBoxIP);
            LoadString(Search.ClientName, _gTextBoxClientName, _gCheckBoxClientName);
            // The group list is fetched from the business layer again each time the search is
            // loaded.
            LoadComboBox<BL.BO.Group>(Search.GroupID, BLAccount.Group.Restore(), _gComboBoxGroup, _gCheckBoxGroup);
            LoadComboBoxBool(Search.IsActive, _gComboBoxBoolIsActive, _gCheckBoxIsActive);
            
            // AddUser is handed over as the picker callback that the user field uses to choose a
            // user.
            LoadButtonEdit(Search.UserID, BLAccount.User, AddUser, true, _gButtonEditUserID, _gCheckBoxUserID);

            LoadDateRange(Search.CreateDate, _gucDataRangeCreate, _gCheckBoxCreateDate);
            int row;
            // LockUserID is a nullable bool, so only an explicit true hides the fields; null and
            // false both show them. When locked, the user and group rows are hidden and their
            // heights set to 0 so they collapse.
            if ((Search.LockUserID == true) && (Search.LockUserID.HasValue == true))
            {
                _gButtonEditUserID.Visible = false;
                _gCheckBoxUserID.Visible = false;
                _gComboBoxGroup.Visible = false;
                _gCheckBoxGroup.Visible = false;
                row = _gTableLayoutPanel.GetRow(_gButtonEditUserID);
                _gTableLayoutPanel.RowStyles[row].Height = 0;
                row = _gTableLayoutPanel.GetRow(_gComboBoxGroup);
                _gTableLayoutPanel.RowStyles[row].Height = 0;
            }
            else
            {
                _gButtonEditUserID.Visible = true;
                _gCheckBoxUserID.Visible = true;
                _gComboBoxGroup.Visible = true;
                _gCheckBoxGroup.Visible = true;
            }
        }

        private void SaveSearch()
        {
            // Each save helper takes the value control and its check box.
            Search.Top = SaveTop(_gComboBoxTop, _gCheckBoxTop);
            Search.CreateDate = SaveDateRange(_gucDataRangeCreate, _gCheckBoxCreateDate);

            Search.UserID = SaveButtonEdit(_gButtonEditUserID, _gCheckBoxUserID);
            Search.IP = SaveString(_gTextBoxIP, _gCheckBoxIP);

            Search.ClientName = SaveString(_gTextBoxClientName, _gCheckBoxClientName);

            Search.GroupID = SaveComboBox(_gComboBoxGroup, _gCheckBoxGroup);

            Search.IsActive = SaveComboBoxBool(_gComboBoxBoolIsActive, _gCheckBoxIsActive);
        }

        private void ButtonCancell_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            SaveSearch();
            this.Close();
        }

        private IBaseUnique<long?> AddUser()
        {
            // The select-dialog mode makes the user list window return a choice. The method
            // returns whatever that window leaves in myParam.Object.
            Param myParam = new Param(ShowMode.SelectDialog);
            BL.BO.User.Search mySearch = new BL.BO.User.Search();
            Environment.WindowsHandler.Show("PI.FM.001.Account.WinForms", new AccessDescription(BL.Dictionary.Objects.UI.UserList), myParam, mySearch);

            return myParam.Object;
        }
    }
}
