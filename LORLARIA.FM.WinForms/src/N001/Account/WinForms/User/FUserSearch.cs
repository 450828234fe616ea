/*
 * Edits a user search-criteria object in a dialog where each criterion is a checkbox paired with
 * an editor. Assigning Search stores the object and copies its values into the editors through
 * Load helpers; the group list comes from BLAccount. On OK, SaveSearch copies every editor back
 * into the same object through Save helpers before the form closes. Cancel closes without saving,
 * so the object keeps the values it had when assigned. The constructor fills the Top choices
 * before any Search can be assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Gemini.Core.WinForms.Controls;
using BO = LORLARIA.FM.N001.Account.BL.BO;

namespace LORLARIA.FM.N001.Account.WinForms.User
{
    /// <summary>
    /// Criteria dialog for user accounts. The caller assigns Search, shows the form, and after OK
    /// reads the edited values from that same Search object.
    /// </summary>
    public class FUserSearch : LORLARIA.FM.N000.Base.WinForms.Controls.FSearchTemplate
    {
        #region CreateBLServices
        /// <summary>
        /// Stays null until the BLAccount getter first runs, then is reused for the life of the
        /// form, so repeated LoadSearch calls share one service instance.
        /// </summary>
        private BL.Account _blAccount;

        /// <summary>
        /// The service is built with this.Environment on first access. That happens when LoadSearch
        /// needs the group list.
        /// </summary>
        protected BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new BL.Account(this.Environment);
                }

                return _blAccount;
            }
        }
        #endregion

        #region Constructor
        public FUserSearch()
        {
            // Must run first, because it creates _gComboBoxTop; calling SetDataSourceStringList
            // before it would hit a null field.
            InitializeComponent();

            // The caps are given as text and set here, ahead of any Search assignment, so the list
            // is already in place when LoadTop runs.
            _gComboBoxTop.SetDataSourceStringList(new string[] { "50", "100", "250", "500", "1000" });
        }

        #endregion

        #region LoadSearch
        /// <summary>
        /// Parametr wymagający zainicjowania
        /// </summary>
        public BO.User.Search Search
        {
            get
            {
                // This is a hard cast, so _search must be null or a BO.User.Search; any other type
                // throws InvalidCastException here.
                return (BO.User.Search)_search;
            }
            set
            {
                // The value is stored before loading because LoadSearch reads every editor's value
                // through this property.
                _search = value;
                this.LoadSearch();
            }
        }

        private void LoadSearch()
        {
            // Assigning through the property re-enters LoadSearch. With a null Search the editors
            // are filled once inside the setter and then again by the lines below.
            if (this.Search == null)
            {
                this.Search = new BO.User.Search();
            }

            // The Top checkbox is checked and disabled in the designer. The operator can pick a
            // cap but cannot switch it off.
            this.LoadTop(this.Search.Top, _gComboBoxTop, _gCheckBoxTop);
            this.LoadString(this.Search.Name, _gTextBoxName, _gCheckBoxName);
            this.LoadString(this.Search.Surname, _gTextBoxSurname, _gCheckBoxSurname);
            this.LoadString(this.Search.Login, _gTextBoxLogin, _gCheckBoxLogin);
            this.LoadString(this.Search.Email, _gTextBoxEmail, _gCheckBoxEmail);
            // Groups are fetched from the business layer on every load, so each assignment of
            // Search queries them again.
            this.LoadComboBox<BO.Group>(this.Search.GroupID, this.BLAccount.Group.Restore(), _gComboBoxGroup, _gCheckBoxGroup);
            this.LoadDateRange(this.Search.CreateDate, _gucDataRangeCreate, _gCheckBoxCreateDate);
            this.LoadDateRange(this.Search.DateLastInvalidLogin, _gucDataRangeDateLastInvalidLogin, _gCheckBoxDateLastInvalidLogin);
            this.LoadDateRange(this.Search.DateLastLogin, _gucDataRangeDateLastLogin, _gCheckBoxDateLastLogin);
            this.LoadLong(this.Search.ID, _gTextBoxID, _gCheckBoxID);
        }
        #endregion

        #region SaveSearch
        /// <summary>
        /// Values are written into the existing Search instance without a null check. Search must
        /// be assigned before OK is pressed.
        /// </summary>
        private void SaveSearch()
        {
            // The same ten properties that LoadSearch fills are written back here, each from the
            // editor and checkbox pair it was loaded into, though in a different order.
            Search.ID = SaveInteger(_gTextBoxID, _gCheckBoxID);
            Search.Top = (long?)SaveTop(_gComboBoxTop,_gCheckBoxTop);
            Search.CreateDate = SaveDateRange(_gucDataRangeCreate, _gCheckBoxCreateDate);
            Search.DateLastInvalidLogin = SaveDateRange(_gucDataRangeDateLastInvalidLogin, _gCheckBoxDateLastInvalidLogin);
            Search.DateLastLogin = SaveDateRange(_gucDataRangeDateLastLogin, _gCheckBoxDateLastLogin);
            Search.Name = SaveString(_gTextBoxName, _gCheckBoxName);
            Search.Surname = SaveString(_gTextBoxSurname, _gCheckBoxSurname);
            Search.Login = SaveString(_gTextBoxLogin, _gCheckBoxLogin);
            Search.Email = SaveString(_gTextBoxEmail, _gCheckBoxEmail);
            Search.GroupID = SaveComboBox(_gComboBoxGroup, _gCheckBoxGroup);
        }
        #endregion

        private void ButtonCancell_Click(object sender, EventArgs e)
        {
            // Cancel never reaches SaveSearch, so the Search object is left exactly as the caller
            // assigned it.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // Saving comes before Close, so Search already holds the edited criteria when the
            // dialog returns to the caller.
            this.SaveSearch();
            this.Close();
        }

        #region Components Management

        /// <summary>
        /// The components container holds the G controls built with it in InitializeComponent, and
        /// disposing it releases them. The three date-range controls are not in it and are released
        /// with the form's child controls by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container passed to most designer-built controls; it is released in Dispose.
        /// </summary>
        private IContainer components;

        private GTableLayoutPanel _gTableLayoutPanel;
        private GTableLayoutPanel _gTableLayoutPanelButton;
        private GButton _gButtonOK;
        private GButton _gButtonCancell;
        private GPictureBox _gPictureBox;
        private GCheckBox _gCheckBoxID;
        private GCheckBox _gCheckBoxName;
        private GCheckBox _gCheckBoxSurname;
        private GCheckBox _gCheckBoxLogin;
        private GCheckBox _gCheckBoxCreateDate;
        private GCheckBox _gCheckBoxGroup;
        private GTextBox _gTextBoxID;
        private GTextBox _gTextBoxName;
        private GTextBox _gTextBoxSurname;
        private GUCDataRange _gucDataRangeCreate;
        private GCheckBox _gCheckBoxTop;
        private GComboBox _gComboBoxTop;
        private GCheckBox _gCheckBoxEmail;
        private GTextBox _gTextBoxEmail;
        private GUCDataRange _gucDataRangeDateLastLogin;
        private GCheckBox _gCheckBoxDateLastLogin;
        private GUCDataRange _gucDataRangeDateLastInvalidLogin;
        private GCheckBox _gCheckBoxDateLastInvalidLogin;
        private GComboBox _gComboBoxGroup;
        private GTextBox _gTextBoxLogin;

        #region InitializeComponent

        /// <summary>
        /// Builds an 11-row, 3-column table. Column 0 holds the picture spanning rows 0–9, column 1
        /// holds the checkboxes and column 2 the editors, in the row order ID, name, surname,
        /// email, login, group, last login, last invalid login, creation date and Top. Row 10 holds
        /// the button panel spanning all three columns, with OK wired to ButtonOK_Click and Cancel
        /// to ButtonCancell_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FUserSearch));
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTextBoxSurname = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gCheckBoxID = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxName = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxSurname = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTextBoxID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxEmail = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gCheckBoxLogin = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxGroup = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gCheckBoxGroup = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gucDataRangeCreate = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gucDataRangeDateLastInvalidLogin = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gucDataRangeDateLastLogin = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gCheckBoxDateLastLogin = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxCreateDate = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxDateLastInvalidLogin = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTextBoxLogin = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurname.Properties)).BeginInit();
            this._gTableLayoutPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDateLastLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDateLastInvalidLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxLogin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxSurname, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 10);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxID, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxName, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxSurname, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxID, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 9);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 9);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxEmail, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxEmail, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxLogin, 1, 4);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxGroup, 2, 5);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxGroup, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangeCreate, 2, 8);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangeDateLastInvalidLogin, 2, 7);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangeDateLastLogin, 2, 6);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxDateLastLogin, 1, 6);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxCreateDate, 1, 8);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxDateLastInvalidLogin, 1, 7);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxLogin, 2, 4);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 11;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(681, 348);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gTextBoxSurname
            // 
            this._gTextBoxSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSurname.EditValue = "";
            this._gTextBoxSurname.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NoConditionsCheck;
            this._gTextBoxSurname.Integer = null;
            this._gTextBoxSurname.Location = new System.Drawing.Point(353, 55);
            this._gTextBoxSurname.Long = null;
            this._gTextBoxSurname.Name = "_gTextBoxSurname";
            this._gTextBoxSurname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSurname.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSurname.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSurname.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSurname.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxSurname.TabIndex = 26;
            // 
            // _gTableLayoutPanelButton
            // 
            this._gTableLayoutPanelButton.ColumnCount = 2;
            this._gTableLayoutPanel.SetColumnSpan(this._gTableLayoutPanelButton, 3);
            this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Controls.Add(this._gButtonOK, 0, 0);
            this._gTableLayoutPanelButton.Controls.Add(this._gButtonCancell, 1, 0);
            this._gTableLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 281);
            this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
            this._gTableLayoutPanelButton.RowCount = 1;
            this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Size = new System.Drawing.Size(675, 64);
            this._gTableLayoutPanelButton.TabIndex = 0;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gButtonOK.Location = new System.Drawing.Point(259, 20);
            this._gButtonOK.Name = "_gButtonOK";
            this._gButtonOK.Size = new System.Drawing.Size(75, 23);
            this._gButtonOK.TabIndex = 0;
            this._gButtonOK.Text = "Wyszukaj";
            this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _gButtonCancell
            // 
            this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gButtonCancell.Location = new System.Drawing.Point(340, 20);
            this._gButtonCancell.Name = "_gButtonCancell";
            this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
            this._gButtonCancell.TabIndex = 1;
            this._gButtonCancell.Text = "Anuluj";
            this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.FM.Images.zoom_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 10);
            this._gPictureBox.Size = new System.Drawing.Size(124, 272);
            this._gPictureBox.TabIndex = 1;
            this._gPictureBox.TabStop = false;
            // 
            // _gCheckBoxID
            // 
            this._gCheckBoxID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxID.Location = new System.Drawing.Point(309, 3);
            this._gCheckBoxID.Name = "_gCheckBoxID";
            this._gCheckBoxID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxID.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxID.Properties.AutoWidth = true;
            this._gCheckBoxID.Properties.Caption = "ID:";
            this._gCheckBoxID.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxID.Size = new System.Drawing.Size(38, 19);
            this._gCheckBoxID.TabIndex = 12;
            // 
            // _gCheckBoxName
            // 
            this._gCheckBoxName.AllowDrop = true;
            this._gCheckBoxName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxName.Location = new System.Drawing.Point(300, 29);
            this._gCheckBoxName.Name = "_gCheckBoxName";
            this._gCheckBoxName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxName.Properties.AutoWidth = true;
            this._gCheckBoxName.Properties.Caption = "Imię:";
            this._gCheckBoxName.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxName.Size = new System.Drawing.Size(47, 19);
            this._gCheckBoxName.TabIndex = 13;
            // 
            // _gCheckBoxSurname
            // 
            this._gCheckBoxSurname.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxSurname.Location = new System.Drawing.Point(276, 55);
            this._gCheckBoxSurname.Name = "_gCheckBoxSurname";
            this._gCheckBoxSurname.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSurname.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSurname.Properties.AutoWidth = true;
            this._gCheckBoxSurname.Properties.Caption = "Nazwisko:";
            this._gCheckBoxSurname.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSurname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxSurname.Size = new System.Drawing.Size(71, 19);
            this._gCheckBoxSurname.TabIndex = 14;
            // 
            // _gTextBoxID
            // 
            this._gTextBoxID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxID.EditValue = "";
            this._gTextBoxID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
            this._gTextBoxID.Integer = null;
            this._gTextBoxID.Location = new System.Drawing.Point(353, 3);
            this._gTextBoxID.Long = null;
            this._gTextBoxID.Name = "_gTextBoxID";
            this._gTextBoxID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxID.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxID.TabIndex = 24;
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NoConditionsCheck;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(353, 29);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxName.TabIndex = 25;
            // 
            // _gComboBoxTop
            // 
            this._gComboBoxTop.Location = new System.Drawing.Point(353, 255);
            this._gComboBoxTop.Name = "_gComboBoxTop";
            this._gComboBoxTop.Properties.NullText = "";
            this._gComboBoxTop.SelectedItem = null;
            this._gComboBoxTop.Size = new System.Drawing.Size(121, 20);
            this._gComboBoxTop.TabIndex = 34;
            // 
            // _gCheckBoxTop
            // 
            this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxTop.EditValue = true;
            this._gCheckBoxTop.Enabled = false;
            this._gCheckBoxTop.Location = new System.Drawing.Point(209, 255);
            this._gCheckBoxTop.Name = "_gCheckBoxTop";
            this._gCheckBoxTop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxTop.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxTop.Properties.AutoWidth = true;
            this._gCheckBoxTop.Properties.Caption = "Maksymalna ilość pozcji:";
            this._gCheckBoxTop.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxTop.Size = new System.Drawing.Size(138, 19);
            this._gCheckBoxTop.TabIndex = 33;
            // 
            // _gCheckBoxEmail
            // 
            this._gCheckBoxEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxEmail.Location = new System.Drawing.Point(296, 81);
            this._gCheckBoxEmail.Name = "_gCheckBoxEmail";
            this._gCheckBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxEmail.Properties.AutoWidth = true;
            this._gCheckBoxEmail.Properties.Caption = "Email:";
            this._gCheckBoxEmail.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxEmail.Size = new System.Drawing.Size(51, 19);
            this._gCheckBoxEmail.TabIndex = 35;
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NoConditionsCheck;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(353, 81);
            this._gTextBoxEmail.Long = null;
            this._gTextBoxEmail.Name = "_gTextBoxEmail";
            this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxEmail.TabIndex = 36;
            // 
            // _gCheckBoxLogin
            // 
            this._gCheckBoxLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxLogin.Location = new System.Drawing.Point(295, 107);
            this._gCheckBoxLogin.Name = "_gCheckBoxLogin";
            this._gCheckBoxLogin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxLogin.Properties.AutoWidth = true;
            this._gCheckBoxLogin.Properties.Caption = "Login:";
            this._gCheckBoxLogin.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxLogin.Size = new System.Drawing.Size(52, 19);
            this._gCheckBoxLogin.TabIndex = 15;
            // 
            // _gComboBoxGroup
            // 
            this._gComboBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxGroup.Location = new System.Drawing.Point(353, 133);
            this._gComboBoxGroup.Name = "_gComboBoxGroup";
            this._gComboBoxGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._gComboBoxGroup.Properties.NullText = "";
            this._gComboBoxGroup.SelectedItem = null;
            this._gComboBoxGroup.Size = new System.Drawing.Size(325, 20);
            this._gComboBoxGroup.TabIndex = 43;
            // 
            // _gCheckBoxGroup
            // 
            this._gCheckBoxGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxGroup.Location = new System.Drawing.Point(291, 133);
            this._gCheckBoxGroup.Name = "_gCheckBoxGroup";
            this._gCheckBoxGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxGroup.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxGroup.Properties.AutoWidth = true;
            this._gCheckBoxGroup.Properties.Caption = "Grupa:";
            this._gCheckBoxGroup.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxGroup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxGroup.Size = new System.Drawing.Size(56, 19);
            this._gCheckBoxGroup.TabIndex = 21;
            // 
            // _gucDataRangeCreate
            // 
            this._gucDataRangeCreate.Location = new System.Drawing.Point(353, 223);
            this._gucDataRangeCreate.Name = "_gucDataRangeCreate";
            this._gucDataRangeCreate.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeCreate.TabIndex = 30;
            // 
            // _gucDataRangeDateLastInvalidLogin
            // 
            this._gucDataRangeDateLastInvalidLogin.Location = new System.Drawing.Point(353, 191);
            this._gucDataRangeDateLastInvalidLogin.Name = "_gucDataRangeDateLastInvalidLogin";
            this._gucDataRangeDateLastInvalidLogin.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeDateLastInvalidLogin.TabIndex = 41;
            // 
            // _gucDataRangeDateLastLogin
            // 
            this._gucDataRangeDateLastLogin.Location = new System.Drawing.Point(353, 159);
            this._gucDataRangeDateLastLogin.Name = "_gucDataRangeDateLastLogin";
            this._gucDataRangeDateLastLogin.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeDateLastLogin.TabIndex = 39;
            // 
            // _gCheckBoxDateLastLogin
            // 
            this._gCheckBoxDateLastLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxDateLastLogin.Location = new System.Drawing.Point(192, 162);
            this._gCheckBoxDateLastLogin.Name = "_gCheckBoxDateLastLogin";
            this._gCheckBoxDateLastLogin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxDateLastLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxDateLastLogin.Properties.AutoWidth = true;
            this._gCheckBoxDateLastLogin.Properties.Caption = "Data ostatniego logowania:";
            this._gCheckBoxDateLastLogin.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxDateLastLogin.Size = new System.Drawing.Size(155, 19);
            this._gCheckBoxDateLastLogin.TabIndex = 40;
            // 
            // _gCheckBoxCreateDate
            // 
            this._gCheckBoxCreateDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxCreateDate.Location = new System.Drawing.Point(241, 226);
            this._gCheckBoxCreateDate.Name = "_gCheckBoxCreateDate";
            this._gCheckBoxCreateDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxCreateDate.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxCreateDate.Properties.AutoWidth = true;
            this._gCheckBoxCreateDate.Properties.Caption = "Data utworzenia:";
            this._gCheckBoxCreateDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxCreateDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxCreateDate.Size = new System.Drawing.Size(106, 19);
            this._gCheckBoxCreateDate.TabIndex = 18;
            // 
            // _gCheckBoxDateLastInvalidLogin
            // 
            this._gCheckBoxDateLastInvalidLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxDateLastInvalidLogin.Location = new System.Drawing.Point(133, 194);
            this._gCheckBoxDateLastInvalidLogin.Name = "_gCheckBoxDateLastInvalidLogin";
            this._gCheckBoxDateLastInvalidLogin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxDateLastInvalidLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxDateLastInvalidLogin.Properties.AutoWidth = true;
            this._gCheckBoxDateLastInvalidLogin.Properties.Caption = "Data ostatniego nieudanego logowania:";
            this._gCheckBoxDateLastInvalidLogin.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxDateLastInvalidLogin.Size = new System.Drawing.Size(214, 19);
            this._gCheckBoxDateLastInvalidLogin.TabIndex = 42;
            // 
            // _gTextBoxLogin
            // 
            this._gTextBoxLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxLogin.EditValue = "";
            this._gTextBoxLogin.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NoConditionsCheck;
            this._gTextBoxLogin.Integer = null;
            this._gTextBoxLogin.Location = new System.Drawing.Point(353, 107);
            this._gTextBoxLogin.Long = null;
            this._gTextBoxLogin.Name = "_gTextBoxLogin";
            this._gTextBoxLogin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxLogin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxLogin.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxLogin.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxLogin.TabIndex = 44;
            // 
            // FUserSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(681, 348);
            this.Controls.Add(this._gTableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FUserSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurname.Properties)).EndInit();
            this._gTableLayoutPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDateLastLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDateLastInvalidLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxLogin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
