/*
 * Shows one user's account details on a tab of a larger details control, reading everything
 * through that control's data manager. OnInitialize first decides, from the signed-in user's ID,
 * whether the password label and box are shown. It then binds name, surname, login and email, and
 * password only when it is shown, to the current record. DoRestore fills the read-only group, date
 * and login-count boxes by hand. GetGroup turns the record's group ID into a name through a
 * dictionary that is static, so every instance of the tab shares it.
 */
using System.Collections.Generic;
using Gemini.Utility.Collections;
using Gemini.Utility;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.User
{
    using Group = LORLARIA.FM.N001.Account.BL.BO.Group;
    /// <summary>
    /// Tab showing one user's account details, filled from the data manager of the owning details
    /// control.
    /// </summary>
    public class UCTabUserDetails : TabPageContainerControl
    {
        #region Declaration
        /// <summary>
        /// Dictionary groups
        /// </summary>
        private static Dictionary<Group> _dictionaryGroup;

        /// <summary>
        /// Is password change available
        /// </summary>
        private bool _passwordAvailable;

        /// <summary>
        /// Required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Layout: this outer panel holds the group box, which holds a four-column, five-row table
        /// with labels in columns 0 and 2 and their boxes in columns 1 and 3.
        /// </summary>
        private GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private GLabel _gLabelName;
        private GLabel _gLabelSurname;
        private GGroupBox _gGroupBoxWebPageDetails;
        private GTableLayoutPanel gTableLayoutPanel2;
        private GTextBox _gTextBoxName;
        private GTextBox _gTextBoxSurname;
        private GLabel _gLabelEmail;
        private GTextBox _gTextBoxEmail;
        private GTextBox _gTextBoxLogin;
        private GLabel _gLabelLogin;
        private GLabel _gLabelGroup;
        private GLabel _gLabelDateLastLogin;
        private GLabel _gLabelPassword;
        private GTextBox _gTextBoxPassword;
        private GLabel _gLabelDateLastInvalidLogin;
        /// <summary>
        /// The two date boxes, the login-count box and the group box are set read-only in
        /// InitializeComponent and get their text only from DoRestore, never from a binding.
        /// </summary>
        private GTextBox _gTextBoxDateLastLogin;
        private GTextBox _gTextBoxDateLastInvalidLogin;
        private GLabel _gLabelCountLogin;
        private GTextBox _gTextBoxCountLogin;
        private GTextBox _gTextBoxGroup;
        #endregion

        #region Properties
        /// <summary>
        /// Every data access in this tab goes through this property, so each call repeats the cast.
        /// </summary>
        protected UCUserDetails UCDetails
        {
            // The cast throws if the details control is not a UCUserDetails.
            get { return (UCUserDetails)UCBODetails; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public UCTabUserDetails()
        {
            // Creates every child control; all later code in this class dereferences these fields,
            // so this call must come first.
            InitializeComponent();

            // Fills the hosting tab page.
            Dock = System.Windows.Forms.DockStyle.Fill;
        }
        #endregion

        #region Events
        /// <summary>
        /// Initialize form
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // This must run before the bindings below, because it sets the flag that decides
            // whether the password box is bound.
            SetPasswordVisibility();

            //Personal configuration
            UCDetails.DataManager.Bindings.Add(_gTextBoxName, "Name", _gLabelName);
            // Each Add pairs an input box, a property name on the current record and the caption
            // label for that box.
            UCDetails.DataManager.Bindings.Add(_gTextBoxSurname, "Surname", _gLabelSurname);
            UCDetails.DataManager.Bindings.Add(_gTextBoxLogin, "Login", _gLabelLogin);
            UCDetails.DataManager.Bindings.Add(_gTextBoxEmail, "Email", _gLabelEmail);
            // When the flag is false, the hidden password box is left unbound, so no value moves
            // between it and the Password property.
            if (_passwordAvailable) UCDetails.DataManager.Bindings.Add(_gTextBoxPassword, "Password", _gLabelPassword);
        }

        /// <summary>
        /// Set password control visibility
        /// </summary>
        private void SetPasswordVisibility()
        {
            bool enable = false;
            // Only the signed-in user whose ID is -1000 sees the password label and box; for
            // everyone else they are hidden.
            if (((IUser)((IEnvironment)Environment).User).ID == -1000 || enable)
            {
                _gLabelPassword.Visible = true;
                _gTextBoxPassword.Visible = true;

                // The flag is written in both branches, so it always reflects the user checked on
                // the latest call, and OnInitialize reads it right after.
                _passwordAvailable = true;
            }
            else
            {
                _gLabelPassword.Visible = false;
                _gTextBoxPassword.Visible = false;

                _passwordAvailable = false;
            }
        }

        /// <summary>
        /// Restore data
        /// </summary>
        public override void DoRestore()
        {
            // Group, dates and login count are not bound, so they are refilled here on every
            // restore; with no current record the boxes keep their previous text.
            if (UCDetails.DataManager.Current != null)
            {
                // Fill login fields
                _gTextBoxGroup.Text = GetGroup();
                // Both dates go through the same format type, so the two boxes show them in
                // matching form.
                _gTextBoxDateLastInvalidLogin.Text = Normalize.DateTimeFormat(UCDetails.DataManager.Current.DateLastInvalidLogin, Normalize.DateTimeFormatType.ISODTZ);
                _gTextBoxDateLastLogin.Text = Normalize.DateTimeFormat(UCDetails.DataManager.Current.DateLastLogin, Normalize.DateTimeFormatType.ISODTZ);
                // A null login count is shown as 0.
                _gTextBoxCountLogin.Integer = UCDetails.DataManager.Current.CountLogin ?? 0;
            }
        }

        /// <summary>
        /// Get group
        /// </summary>
        /// <returns>Group name</returns>
        private string GetGroup()
        {
            // Current is checked again here, although DoRestore has already done so, so a direct
            // call with no record still returns an empty name.
            if (UCDetails.DataManager.Current != null)
            {
                // A user with no group returns before the dictionary is touched, so such users
                // never cause the group list to load.
                if (UCDetails.DataManager.Current.GroupID != null)
                {
                    // The group dictionary is static, so it is loaded once on the first lookup and
                    // then shared by every instance of this tab for the life of the process.
                    if (_dictionaryGroup == null)
                    {
                        // The dictionary is built from the full list returned by one
                        // Group.Restore() call. It is also given the service's Restore and New
                        // methods themselves.
                        _dictionaryGroup = new Dictionary<Group>(UCDetails.BLAccount.Group.Restore(), UCDetails.BLAccount.Group.Restore, UCDetails.BLAccount.Group.New);
                    }

                    // The matched group's Name is the text DoRestore puts in the read-only group
                    // box.
                    return _dictionaryGroup.Restore(UCDetails.DataManager.Current.GroupID).Name;
                }
            }

            // An empty name is shown when there is no current record or the user has no group.
            return string.Empty;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Each designer control was created with this container, so disposing it releases them
            // all together, and only on the managed path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, so the base class releases its own resources even when disposing
            // is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new GTableLayoutPanel(this.components);
            this._gGroupBoxWebPageDetails = new GGroupBox(this.components);
            this.gTableLayoutPanel2 = new GTableLayoutPanel(this.components);
            this._gLabelName = new GLabel(this.components);
            this._gTextBoxName = new GTextBox(this.components);
            this._gLabelSurname = new GLabel(this.components);
            this._gTextBoxSurname = new GTextBox(this.components);
            this._gLabelLogin = new GLabel(this.components);
            this._gTextBoxLogin = new GTextBox(this.components);
            this._gLabelEmail = new GLabel(this.components);
            this._gTextBoxEmail = new GTextBox(this.components);
            this._gLabelDateLastLogin = new GLabel(this.components);
            this._gLabelGroup = new GLabel(this.components);
            this._gLabelPassword = new GLabel(this.components);
            this._gTextBoxPassword = new GTextBox(this.components);
            this._gLabelDateLastInvalidLogin = new GLabel(this.components);
            this._gTextBoxDateLastLogin = new GTextBox(this.components);
            this._gTextBoxDateLastInvalidLogin = new GTextBox(this.components);
            this._gLabelCountLogin = new GLabel(this.components);
            this._gTextBoxCountLogin = new GTextBox(this.components);
            this._gTextBoxGroup = new GTextBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDateLastLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDateLastInvalidLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCountLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 2;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxWebPageDetails
            // 
            this._gGroupBoxWebPageDetails.AutoSize = true;
            this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
            this._gGroupBoxWebPageDetails.ShowCaption = false;
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 134);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 4;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelName, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDateLastInvalidLogin, 2, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxName, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelSurname, 2, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxSurname, 3, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelEmail, 2, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxEmail, 3, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxLogin, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelLogin, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelGroup, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDateLastLogin, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelPassword, 2, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxPassword, 3, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxDateLastLogin, 1, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxDateLastInvalidLogin, 3, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelCountLogin, 0, 4);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxCountLogin, 1, 4);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxGroup, 1, 2);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 5;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 130);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelName.Location = new System.Drawing.Point(123, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(24, 13);
            this._gLabelName.TabIndex = 0;
            this._gLabelName.Text = "Imię:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxName.TabIndex = 1;
            // 
            // _gLabelSurname
            // 
            this._gLabelSurname.AllowHtmlString = true;
            this._gLabelSurname.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSurname.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSurname.Location = new System.Drawing.Point(489, 6);
            this._gLabelSurname.Name = "_gLabelSurename";
            this._gLabelSurname.Size = new System.Drawing.Size(48, 13);
            this._gLabelSurname.TabIndex = 12;
            this._gLabelSurname.Text = "Nazwisko:";
            // 
            // _gTextBoxSurname
            // 
            this._gTextBoxSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSurname.EditValue = "";
            this._gTextBoxSurname.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxSurname.Integer = null;
            this._gTextBoxSurname.Location = new System.Drawing.Point(543, 3);
            this._gTextBoxSurname.Long = null;
            this._gTextBoxSurname.Name = "_gTextBoxSurename";
            this._gTextBoxSurname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSurname.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSurname.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSurname.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxSurname.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSurname.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxSurname.TabIndex = 31;
            // 
            // _gLabelLogin
            // 
            this._gLabelLogin.AllowHtmlString = true;
            this._gLabelLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelLogin.Location = new System.Drawing.Point(118, 32);
            this._gLabelLogin.Name = "_gLabelLogin";
            this._gLabelLogin.Size = new System.Drawing.Size(29, 13);
            this._gLabelLogin.TabIndex = 32;
            this._gLabelLogin.Text = "Login:";
            // 
            // _gTextBoxLogin
            // 
            this._gTextBoxLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxLogin.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxLogin.Integer = null;
            this._gTextBoxLogin.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxLogin.Long = null;
            this._gTextBoxLogin.Name = "_gTextBoxLogin";
            this._gTextBoxLogin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxLogin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxLogin.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxLogin.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxLogin.TabIndex = 33;
            // 
            // _gLabelEmail
            // 
            this._gLabelEmail.AllowHtmlString = true;
            this._gLabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelEmail.Location = new System.Drawing.Point(509, 32);
            this._gLabelEmail.Name = "_gLabelEmail";
            this._gLabelEmail.Size = new System.Drawing.Size(28, 13);
            this._gLabelEmail.TabIndex = 34;
            this._gLabelEmail.Text = "Email:";
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxEmail.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(543, 29);
            this._gTextBoxEmail.Long = null;
            this._gTextBoxEmail.Name = "_gTextBoxEmail";
            this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxEmail.TabIndex = 35;
            // 
            // _gLabelDateLastLogin
            // 
            this._gLabelDateLastLogin.AllowHtmlString = true;
            this._gLabelDateLastLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDateLastLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDateLastLogin.Location = new System.Drawing.Point(18, 84);
            this._gLabelDateLastLogin.Name = "_gLabelDateLastLogin";
            this._gLabelDateLastLogin.Size = new System.Drawing.Size(129, 13);
            this._gLabelDateLastLogin.TabIndex = 36;
            this._gLabelDateLastLogin.Text = "Ostatnie udane logowanie:";
            // 
            // _gLabelGroup
            // 
            this._gLabelGroup.AllowHtmlString = true;
            this._gLabelGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelGroup.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelGroup.Location = new System.Drawing.Point(114, 58);
            this._gLabelGroup.Name = "_gLabelGroup";
            this._gLabelGroup.Size = new System.Drawing.Size(33, 13);
            this._gLabelGroup.TabIndex = 37;
            this._gLabelGroup.Text = "Grupa:";
            // 
            // _gLabelPassword
            // 
            this._gLabelPassword.AllowHtmlString = true;
            this._gLabelPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelPassword.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelPassword.Location = new System.Drawing.Point(506, 58);
            this._gLabelPassword.Name = "_gLabelPassword";
            this._gLabelPassword.Size = new System.Drawing.Size(31, 13);
            this._gLabelPassword.TabIndex = 38;
            this._gLabelPassword.Text = "Hasło:";
            // 
            // _gTextBoxPassword
            // 
            this._gTextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxPassword.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxPassword.Integer = null;
            this._gTextBoxPassword.Location = new System.Drawing.Point(543, 55);
            this._gTextBoxPassword.Long = null;
            this._gTextBoxPassword.Name = "_gTextBoxPassword";
            this._gTextBoxPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxPassword.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxPassword.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxPassword.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxPassword.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxPassword.TabIndex = 39;
            // 
            // _gLabelDateLastInvalidLogin
            // 
            this._gLabelDateLastInvalidLogin.AllowHtmlString = true;
            this._gLabelDateLastInvalidLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDateLastInvalidLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDateLastInvalidLogin.Location = new System.Drawing.Point(394, 84);
            this._gLabelDateLastInvalidLogin.Name = "_gLabelDateLastInvalidLogin";
            this._gLabelDateLastInvalidLogin.Size = new System.Drawing.Size(143, 13);
            this._gLabelDateLastInvalidLogin.TabIndex = 28;
            this._gLabelDateLastInvalidLogin.Text = "Ostatnie nieudane logowanie:";
            // 
            // _gTextBoxDateLastLogin
            // 
            this._gTextBoxDateLastLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxDateLastLogin.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxDateLastLogin.Integer = null;
            this._gTextBoxDateLastLogin.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxDateLastLogin.Long = null;
            this._gTextBoxDateLastLogin.Name = "_gTextBoxDateLastLogin";
            this._gTextBoxDateLastLogin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxDateLastLogin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxDateLastLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxDateLastLogin.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxDateLastLogin.Properties.ReadOnly = true;
            this._gTextBoxDateLastLogin.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxDateLastLogin.TabIndex = 40;
            // 
            // _gTextBoxDateLastInvalidLogin
            // 
            this._gTextBoxDateLastInvalidLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxDateLastInvalidLogin.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxDateLastInvalidLogin.Integer = null;
            this._gTextBoxDateLastInvalidLogin.Location = new System.Drawing.Point(543, 81);
            this._gTextBoxDateLastInvalidLogin.Long = null;
            this._gTextBoxDateLastInvalidLogin.Name = "_gTextBoxDateLastInvalidLogin";
            this._gTextBoxDateLastInvalidLogin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxDateLastInvalidLogin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxDateLastInvalidLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxDateLastInvalidLogin.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxDateLastInvalidLogin.Properties.ReadOnly = true;
            this._gTextBoxDateLastInvalidLogin.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxDateLastInvalidLogin.TabIndex = 41;
            // 
            // _gLabelCountLogin
            // 
            this._gLabelCountLogin.AllowHtmlString = true;
            this._gLabelCountLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCountLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelCountLogin.Location = new System.Drawing.Point(77, 110);
            this._gLabelCountLogin.Name = "_gLabelCountLogin";
            this._gLabelCountLogin.Size = new System.Drawing.Size(70, 13);
            this._gLabelCountLogin.TabIndex = 42;
            this._gLabelCountLogin.Text = "Licza logowań:";
            // 
            // _gTextBoxCountLogin
            // 
            this._gTextBoxCountLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxCountLogin.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxCountLogin.Integer = null;
            this._gTextBoxCountLogin.Location = new System.Drawing.Point(153, 107);
            this._gTextBoxCountLogin.Long = null;
            this._gTextBoxCountLogin.Name = "_gTextBoxCountLogin";
            this._gTextBoxCountLogin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxCountLogin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxCountLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxCountLogin.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxCountLogin.Properties.ReadOnly = true;
            this._gTextBoxCountLogin.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxCountLogin.TabIndex = 43;
            // 
            // _gTextBoxGroup
            // 
            this._gTextBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxGroup.InputTypeMode = GTextBox.InputType.Text;
            this._gTextBoxGroup.Integer = null;
            this._gTextBoxGroup.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxGroup.Long = null;
            this._gTextBoxGroup.Name = "_gTextBoxGroup";
            this._gTextBoxGroup.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxGroup.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxGroup.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxGroup.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxGroup.Properties.ReadOnly = true;
            this._gTextBoxGroup.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxGroup.TabIndex = 44;
            // 
            // UCTabUserDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabUserDetails";
            this.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDateLastLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDateLastInvalidLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCountLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxGroup.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
