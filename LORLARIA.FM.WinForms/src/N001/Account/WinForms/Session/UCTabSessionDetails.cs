/*
 * Shows one session record and its user as read-only text boxes in a tab hosted by a
 * UCSessionDetails owner. OnInitialize binds most boxes to properties of the owner's
 * DataManager.Current and saves the expiry box's colour. DoRestore then fills the session type and
 * start date by hand and paints the expiry date red once it has passed. DoRestore depends on
 * OnInitialize having run first, because it resets the colour from the saved value. GetUser and
 * GetGroup look records up through two static caches that all instances share and that are built
 * on first call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Gemini.Utility;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N001.Account.BL;

namespace LORLARIA.FM.N001.Account.WinForms.Session
{
    using Group = LORLARIA.FM.N001.Account.BL.BO.Group;
    using User = LORLARIA.FM.N001.Account.BL.BO.User;
    /// <summary>
    /// Read-only tab showing one session and its user. Most fields are bound in OnInitialize;
    /// session type, start date and the expiry colour are set in DoRestore.
    /// </summary>
    public class UCTabSessionDetails : TabPageContainerControl
    {
        #region Attributes

        /// <summary>
        /// Static, so every instance of this tab shares one cache. It is created on first use.
        /// </summary>
        private static Gemini.Utility.Collections.Dictionary<Group> _dictionaryGroup;
        /// <summary>
        /// Shared by every instance, like the group cache. It is built the first time GetUser meets
        /// a current record that has a UserID.
        /// </summary>
        private static Gemini.Utility.Collections.Dictionary<User> _dictionaryUser;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSurname;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSurname;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelEmail;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxEmail;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxLogin;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelLogin;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelGroup;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelUID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxGroup;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxUID;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelExpireDate;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxCreateDate;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxExpireDate;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIP;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxIP;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCreateDate;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelClientType;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxClientType;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelClientName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxClientName;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxUserInfo;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelUserInfo;

        private Gemini.Core.WinForms.Controls.GLabel _gLabelUserID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxUserID;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelActivityCounter;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxActivityCounter;
        /// <summary>
        /// The designer code passes this container to each G control it creates; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Black is only the value before OnInitialize. After that it holds the colour the designer
        /// gave the expiry box.
        /// </summary>
        private Color _foreColor = System.Drawing.Color.Black;

        #endregion

        #region Constructors
        /// <summary>
        /// The designer method builds every control before anything else touches them.
        /// </summary>
        public UCTabSessionDetails()
        {
            this.InitializeComponent();

            // Set after InitializeComponent so it overrides the designer's fixed 790x367 size.
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        #endregion

        #region Properties
        protected UCSessionDetails UCDetails
        {
            // The owning details control must be a UCSessionDetails, or this cast throws.
            get { return (UCSessionDetails)this.UCBODetails; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Binds through UCDetails, so the owning details control must already be set when this
        /// runs, or the cast in UCDetails throws.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Each binding links a text box and its label to a property of the current record.
            // Session type and start date are not bound here; DoRestore fills them.
            UCDetails.DataManager.Bindings.Add(_gTextBoxIP, "IP", _gLabelIP);
            UCDetails.DataManager.Bindings.Add(_gTextBoxClientName, "ClientName", _gLabelClientName);
            UCDetails.DataManager.Bindings.Add(_gTextBoxUID, "UID", _gLabelUID);
            UCDetails.DataManager.Bindings.Add(_gTextBoxUserID, "UserID", _gLabelUserID);
            UCDetails.DataManager.Bindings.Add(_gTextBoxExpireDate, "ExpireDate", _gLabelExpireDate);
            UCDetails.DataManager.Bindings.Add(_gTextBoxName, "UserName", _gLabelName);
            UCDetails.DataManager.Bindings.Add(_gTextBoxSurname, "UserSurname", _gLabelSurname);
            UCDetails.DataManager.Bindings.Add(_gTextBoxEmail, "UserEmail", _gLabelEmail);
            UCDetails.DataManager.Bindings.Add(_gTextBoxLogin, "UserLogin", _gLabelLogin);
            UCDetails.DataManager.Bindings.Add(_gTextBoxGroup, "GroupName", _gLabelGroup);
            UCDetails.DataManager.Bindings.Add(_gTextBoxActivityCounter, "ActivityCounter", _gLabelActivityCounter);

            // Saved so DoRestore can undo the red highlight.
            this._foreColor = this._gTextBoxExpireDate.ForeColor;
        }

        /// <summary>
        /// Refreshes the parts the bindings do not cover. With no current record it only resets the
        /// expiry colour, and the session type and start date boxes keep their last text.
        /// </summary>
        public override void DoRestore()
        {
            // Reset first, or a session shown after an expired one would stay red.
            this._gTextBoxExpireDate.ForeColor = this._foreColor;
            if (UCDetails.DataManager.Current != null)
            {
                // The business layer turns the current session into its type text, which is
                // written straight into the box.
                this._gTextBoxClientType.Text = this.UCDetails.BLAccount.Session.GetSessionType(UCDetails.DataManager.Current);
                // The start date comes from the record's Extension rather than from a binding, and
                // Normalize formats it in its MainCountry style.
                this._gTextBoxCreateDate.Text = Normalize.DateTimeFormat(UCDetails.DataManager.Current.Extension.CreateDate, Normalize.DateTimeFormatType.MainCountry);
                // With no expiry date the text keeps the normal colour.
                if (UCDetails.DataManager.Current.ExpireDate != null)
                {
                    // Compared with local time, so only a date already in the past turns red.
                    if(UCDetails.DataManager.Current.ExpireDate.Value < System.DateTime.Now)
                    {
                        // Stays red until the next DoRestore resets it at its top.
                        this._gTextBoxExpireDate.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the name of the user's group, or an empty string when GetUser yields null.
        /// GetUser is called twice, and each call goes through the user cache.
        /// </summary>
        private string GetGroup()
        {
            if (GetUser() != null)
            {
                // The group cache starts with the full list from Group.Restore(). Groups not in
                // that list are loaded by ID through the RestoreById delegate.
                if (_dictionaryGroup == null)
                {
                    _dictionaryGroup = new Gemini.Utility.Collections.Dictionary<Group>(UCDetails.BLAccount.Group.Restore(),
                        new Gemini.Utility.Collections.Dictionary<Group>.RestoreById(UCDetails.BLAccount.Group.Restore),
                        new Gemini.Utility.Collections.Dictionary<Group>.New(UCDetails.BLAccount.Group.New)
                    );
                }
                // The user's GroupID is cast to long for the lookup, and the group that is found
                // supplies Name.
                return _dictionaryGroup.Restore((long)this.GetUser().GroupID).Name;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Fetches the current session's user through the shared user cache, keyed by the record's
        /// UserID.
        /// </summary>
        private User GetUser()
        {
            if (UCDetails.DataManager.Current != null)
            {
                if (UCDetails.DataManager.Current.UserID != null)
                {
                    // The user cache starts empty and loads users by ID when first asked for.
                    if (_dictionaryUser == null)
                    {
                        _dictionaryUser = new Gemini.Utility.Collections.Dictionary<User>(
                            new Gemini.Utility.Collections.Dictionary<User>.RestoreById(UCDetails.BLAccount.User.RestoreByID),
                            new Gemini.Utility.Collections.Dictionary<User>.New(UCDetails.BLAccount.User.New)
                        );
                    }
                    // The UserID is passed as it stands on the record, with no cast, unlike the
                    // group lookup.
                    return _dictionaryUser.Restore(UCDetails.DataManager.Current.UserID);
                }
            }
            // Null when there is no current record or it has no UserID.
            return null;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// The designer container is disposed only when disposing is true, so it is skipped on a
        /// finalizer call. The base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Each panel's layout is suspended and each text box's Properties object is put into
        /// BeginInit before any settings are applied. EndInit and ResumeLayout run at the end so
        /// all settings take effect together. The outer table stacks the session box and the user
        /// box in its first two rows and gives the third row the leftover height. Both inner tables
        /// have two fixed 150-pixel label columns and two 50% text columns, so each row holds two
        /// label and value pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelExpireDate = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxCreateDate = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxExpireDate = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelUID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxUID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelIP = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxIP = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelCreateDate = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelClientType = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxClientType = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelClientName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxClientName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gGroupBoxUserInfo = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelUserInfo = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelGroup = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelEmail = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxGroup = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxSurname = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelSurname = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxLogin = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelLogin = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelUserID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxUserID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelActivityCounter = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxActivityCounter = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxExpireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClientType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxUserInfo)).BeginInit();
            this._gGroupBoxUserInfo.SuspendLayout();
            this._gTableLayoutPanelUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxActivityCounter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxUserInfo, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 3;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxWebPageDetails
            // 
            this._gGroupBoxWebPageDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxWebPageDetails.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxWebPageDetails.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxWebPageDetails.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxWebPageDetails.AutoSize = true;
            this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
            this._gGroupBoxWebPageDetails.ShowCaption = false;
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 108);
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
            this.gTableLayoutPanel2.Controls.Add(this._gLabelActivityCounter, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelUID, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxUID, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelIP, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxIP, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelClientType, 2, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxClientType, 3, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelClientName, 2, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxClientName, 3, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelCreateDate, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxCreateDate, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelExpireDate, 2, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxExpireDate, 3, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxActivityCounter, 1, 3);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 4;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 104);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelExpireDate
            // 
            this._gLabelExpireDate.AllowHtmlString = true;
            this._gLabelExpireDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelExpireDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelExpireDate.Location = new System.Drawing.Point(464, 58);
            this._gLabelExpireDate.Name = "_gLabelExpireDate";
            this._gLabelExpireDate.Size = new System.Drawing.Size(73, 13);
            this._gLabelExpireDate.TabIndex = 28;
            this._gLabelExpireDate.Text = "Data ważności:";
            // 
            // _gTextBoxCreateDate
            // 
            this._gTextBoxCreateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxCreateDate.EditValue = "";
            this._gTextBoxCreateDate.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxCreateDate.Integer = null;
            this._gTextBoxCreateDate.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxCreateDate.Long = null;
            this._gTextBoxCreateDate.Name = "_gTextBoxCreateDate";
            this._gTextBoxCreateDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxCreateDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxCreateDate.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxCreateDate.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxCreateDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxCreateDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxCreateDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxCreateDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxCreateDate.Properties.ReadOnly = true;
            this._gTextBoxCreateDate.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxCreateDate.TabIndex = 40;
            // 
            // _gTextBoxExpireDate
            // 
            this._gTextBoxExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxExpireDate.EditValue = "";
            this._gTextBoxExpireDate.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxExpireDate.Integer = null;
            this._gTextBoxExpireDate.Location = new System.Drawing.Point(543, 55);
            this._gTextBoxExpireDate.Long = null;
            this._gTextBoxExpireDate.Name = "_gTextBoxExpireDate";
            this._gTextBoxExpireDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxExpireDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxExpireDate.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxExpireDate.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxExpireDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxExpireDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxExpireDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxExpireDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxExpireDate.Properties.ReadOnly = true;
            this._gTextBoxExpireDate.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxExpireDate.TabIndex = 41;
            // 
            // _gLabelUID
            // 
            this._gLabelUID.AllowHtmlString = true;
            this._gLabelUID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelUID.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelUID.Location = new System.Drawing.Point(125, 6);
            this._gLabelUID.Name = "_gLabelUID";
            this._gLabelUID.Size = new System.Drawing.Size(22, 13);
            this._gLabelUID.TabIndex = 36;
            this._gLabelUID.Text = "UID:";
            // 
            // _gTextBoxUID
            // 
            this._gTextBoxUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxUID.EditValue = "";
            this._gTextBoxUID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxUID.Integer = null;
            this._gTextBoxUID.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxUID.Long = null;
            this._gTextBoxUID.Name = "_gTextBoxUID";
            this._gTextBoxUID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxUID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxUID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxUID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxUID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxUID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxUID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxUID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxUID.Properties.ReadOnly = true;
            this._gTextBoxUID.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxUID.TabIndex = 45;
            // 
            // _gLabelIP
            // 
            this._gLabelIP.AllowHtmlString = true;
            this._gLabelIP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIP.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelIP.Location = new System.Drawing.Point(133, 32);
            this._gLabelIP.Name = "_gLabelIP";
            this._gLabelIP.Size = new System.Drawing.Size(14, 13);
            this._gLabelIP.TabIndex = 48;
            this._gLabelIP.Text = "IP:";
            // 
            // _gTextBoxIP
            // 
            this._gTextBoxIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxIP.EditValue = "";
            this._gTextBoxIP.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxIP.Integer = null;
            this._gTextBoxIP.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxIP.Long = null;
            this._gTextBoxIP.Name = "_gTextBoxIP";
            this._gTextBoxIP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxIP.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxIP.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxIP.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxIP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxIP.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxIP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxIP.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxIP.Properties.ReadOnly = true;
            this._gTextBoxIP.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxIP.TabIndex = 49;
            // 
            // _gLabelCreateDate
            // 
            this._gLabelCreateDate.AllowHtmlString = true;
            this._gLabelCreateDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCreateDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCreateDate.Location = new System.Drawing.Point(61, 58);
            this._gLabelCreateDate.Name = "_gLabelCreateDate";
            this._gLabelCreateDate.Size = new System.Drawing.Size(86, 13);
            this._gLabelCreateDate.TabIndex = 42;
            this._gLabelCreateDate.Text = "Data rozpoczecia:";
            // 
            // _gLabelClientType
            // 
            this._gLabelClientType.AllowHtmlString = true;
            this._gLabelClientType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelClientType.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelClientType.Location = new System.Drawing.Point(491, 6);
            this._gLabelClientType.Name = "_gLabelClientType";
            this._gLabelClientType.Size = new System.Drawing.Size(46, 13);
            this._gLabelClientType.TabIndex = 46;
            this._gLabelClientType.Text = "Typ sesji:";
            // 
            // _gTextBoxClientType
            // 
            this._gTextBoxClientType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxClientType.EditValue = "";
            this._gTextBoxClientType.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxClientType.Integer = null;
            this._gTextBoxClientType.Location = new System.Drawing.Point(543, 3);
            this._gTextBoxClientType.Long = null;
            this._gTextBoxClientType.Name = "_gTextBoxClientType";
            this._gTextBoxClientType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxClientType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxClientType.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxClientType.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxClientType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxClientType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxClientType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxClientType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxClientType.Properties.ReadOnly = true;
            this._gTextBoxClientType.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxClientType.TabIndex = 47;
            // 
            // _gLabelClientName
            // 
            this._gLabelClientName.AllowHtmlString = true;
            this._gLabelClientName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelClientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelClientName.Location = new System.Drawing.Point(507, 32);
            this._gLabelClientName.Name = "_gLabelClientName";
            this._gLabelClientName.Size = new System.Drawing.Size(30, 13);
            this._gLabelClientName.TabIndex = 50;
            this._gLabelClientName.Text = "Klient:";
            // 
            // _gTextBoxClientName
            // 
            this._gTextBoxClientName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxClientName.EditValue = "";
            this._gTextBoxClientName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxClientName.Integer = null;
            this._gTextBoxClientName.Location = new System.Drawing.Point(543, 29);
            this._gTextBoxClientName.Long = null;
            this._gTextBoxClientName.Name = "_gTextBoxClientName";
            this._gTextBoxClientName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxClientName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxClientName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxClientName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxClientName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxClientName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxClientName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxClientName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxClientName.Properties.ReadOnly = true;
            this._gTextBoxClientName.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxClientName.TabIndex = 51;
            // 
            // _gGroupBoxUserInfo
            // 
            this._gGroupBoxUserInfo.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxUserInfo.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxUserInfo.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxUserInfo.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxUserInfo.AutoSize = true;
            this._gGroupBoxUserInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxUserInfo.Controls.Add(this._gTableLayoutPanelUserInfo);
            this._gGroupBoxUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxUserInfo.Location = new System.Drawing.Point(3, 117);
            this._gGroupBoxUserInfo.Name = "_gGroupBoxUserInfo";
            this._gGroupBoxUserInfo.Size = new System.Drawing.Size(784, 101);
            this._gGroupBoxUserInfo.TabIndex = 28;
            this._gGroupBoxUserInfo.Text = "Użytkownik";
            // 
            // _gTableLayoutPanelUserInfo
            // 
            this._gTableLayoutPanelUserInfo.AutoSize = true;
            this._gTableLayoutPanelUserInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelUserInfo.ColumnCount = 4;
            this._gTableLayoutPanelUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gLabelName, 0, 1);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gLabelGroup, 2, 0);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gTextBoxEmail, 3, 2);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gLabelEmail, 2, 2);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gTextBoxGroup, 3, 0);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gTextBoxSurname, 3, 1);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gLabelSurname, 2, 1);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gTextBoxLogin, 1, 2);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gTextBoxName, 1, 1);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gLabelLogin, 0, 2);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gLabelUserID, 0, 0);
            this._gTableLayoutPanelUserInfo.Controls.Add(this._gTextBoxUserID, 1, 0);
            this._gTableLayoutPanelUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelUserInfo.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelUserInfo.Name = "_gTableLayoutPanelUserInfo";
            this._gTableLayoutPanelUserInfo.RowCount = 3;
            this._gTableLayoutPanelUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelUserInfo.Size = new System.Drawing.Size(780, 78);
            this._gTableLayoutPanelUserInfo.TabIndex = 0;
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelName.Location = new System.Drawing.Point(123, 32);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(24, 13);
            this._gLabelName.TabIndex = 0;
            this._gLabelName.Text = "Imię:";
            // 
            // _gLabelGroup
            // 
            this._gLabelGroup.AllowHtmlString = true;
            this._gLabelGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelGroup.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelGroup.Location = new System.Drawing.Point(504, 6);
            this._gLabelGroup.Name = "_gLabelGroup";
            this._gLabelGroup.Size = new System.Drawing.Size(33, 13);
            this._gLabelGroup.TabIndex = 37;
            this._gLabelGroup.Text = "Grupa:";
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(543, 55);
            this._gTextBoxEmail.Long = null;
            this._gTextBoxEmail.Name = "_gTextBoxEmail";
            this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxEmail.Properties.ReadOnly = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxEmail.TabIndex = 35;
            // 
            // _gLabelEmail
            // 
            this._gLabelEmail.AllowHtmlString = true;
            this._gLabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelEmail.Location = new System.Drawing.Point(509, 58);
            this._gLabelEmail.Name = "_gLabelEmail";
            this._gLabelEmail.Size = new System.Drawing.Size(28, 13);
            this._gLabelEmail.TabIndex = 34;
            this._gLabelEmail.Text = "Email:";
            // 
            // _gTextBoxGroup
            // 
            this._gTextBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxGroup.EditValue = "";
            this._gTextBoxGroup.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxGroup.Integer = null;
            this._gTextBoxGroup.Location = new System.Drawing.Point(543, 3);
            this._gTextBoxGroup.Long = null;
            this._gTextBoxGroup.Name = "_gTextBoxGroup";
            this._gTextBoxGroup.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxGroup.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxGroup.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxGroup.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxGroup.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxGroup.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxGroup.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxGroup.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxGroup.Properties.ReadOnly = true;
            this._gTextBoxGroup.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxGroup.TabIndex = 44;
            // 
            // _gTextBoxSurname
            // 
            this._gTextBoxSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSurname.EditValue = "";
            this._gTextBoxSurname.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxSurname.Integer = null;
            this._gTextBoxSurname.Location = new System.Drawing.Point(543, 29);
            this._gTextBoxSurname.Long = null;
            this._gTextBoxSurname.Name = "_gTextBoxSurname";
            this._gTextBoxSurname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSurname.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSurname.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSurname.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxSurname.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSurname.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSurname.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSurname.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSurname.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSurname.Properties.ReadOnly = true;
            this._gTextBoxSurname.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxSurname.TabIndex = 31;
            // 
            // _gLabelSurname
            // 
            this._gLabelSurname.AllowHtmlString = true;
            this._gLabelSurname.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSurname.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelSurname.Location = new System.Drawing.Point(489, 32);
            this._gLabelSurname.Name = "_gLabelSurname";
            this._gLabelSurname.Size = new System.Drawing.Size(48, 13);
            this._gLabelSurname.TabIndex = 12;
            this._gLabelSurname.Text = "Nazwisko:";
            // 
            // _gTextBoxLogin
            // 
            this._gTextBoxLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxLogin.EditValue = "";
            this._gTextBoxLogin.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxLogin.Integer = null;
            this._gTextBoxLogin.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxLogin.Long = null;
            this._gTextBoxLogin.Name = "_gTextBoxLogin";
            this._gTextBoxLogin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxLogin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxLogin.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxLogin.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxLogin.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxLogin.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxLogin.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxLogin.Properties.ReadOnly = true;
            this._gTextBoxLogin.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxLogin.TabIndex = 33;
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxName.Properties.ReadOnly = true;
            this._gTextBoxName.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxName.TabIndex = 1;
            // 
            // _gLabelLogin
            // 
            this._gLabelLogin.AllowHtmlString = true;
            this._gLabelLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelLogin.Location = new System.Drawing.Point(118, 58);
            this._gLabelLogin.Name = "_gLabelLogin";
            this._gLabelLogin.Size = new System.Drawing.Size(29, 13);
            this._gLabelLogin.TabIndex = 32;
            this._gLabelLogin.Text = "Login:";
            // 
            // _gLabelUserID
            // 
            this._gLabelUserID.AllowHtmlString = true;
            this._gLabelUserID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelUserID.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelUserID.Location = new System.Drawing.Point(132, 6);
            this._gLabelUserID.Name = "_gLabelUserID";
            this._gLabelUserID.Size = new System.Drawing.Size(15, 13);
            this._gLabelUserID.TabIndex = 32;
            this._gLabelUserID.Text = "Nr:";
            // 
            // _gTextBoxUserID
            // 
            this._gTextBoxUserID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxUserID.EditValue = "";
            this._gTextBoxUserID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxUserID.Integer = null;
            this._gTextBoxUserID.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxUserID.Long = null;
            this._gTextBoxUserID.Name = "_gTextBoxUserID";
            this._gTextBoxUserID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxUserID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxUserID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxUserID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxUserID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxUserID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxUserID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxUserID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxUserID.Properties.ReadOnly = true;
            this._gTextBoxUserID.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxUserID.TabIndex = 33;
            // 
            // _gLabelActivityCounter
            // 
            this._gLabelActivityCounter.AllowHtmlString = true;
            this._gLabelActivityCounter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelActivityCounter.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelActivityCounter.Location = new System.Drawing.Point(91, 84);
            this._gLabelActivityCounter.Name = "_gLabelActivityCounter";
            this._gLabelActivityCounter.Size = new System.Drawing.Size(56, 13);
            this._gLabelActivityCounter.TabIndex = 52;
            this._gLabelActivityCounter.Text = "Aktywność:";
            // 
            // _gTextBoxActivityCounter
            // 
            this._gTextBoxActivityCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxActivityCounter.EditValue = "";
            this._gTextBoxActivityCounter.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Free;
            this._gTextBoxActivityCounter.Integer = null;
            this._gTextBoxActivityCounter.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxActivityCounter.Long = null;
            this._gTextBoxActivityCounter.Name = "_gTextBoxActivityCounter";
            this._gTextBoxActivityCounter.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxActivityCounter.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxActivityCounter.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxActivityCounter.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxActivityCounter.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxActivityCounter.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxActivityCounter.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxActivityCounter.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxActivityCounter.Properties.ReadOnly = true;
            this._gTextBoxActivityCounter.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxActivityCounter.TabIndex = 53;
            // 
            // UCTabSessionDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabSessionDetails";
            this.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxExpireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClientType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxUserInfo)).EndInit();
            this._gGroupBoxUserInfo.ResumeLayout(false);
            this._gGroupBoxUserInfo.PerformLayout();
            this._gTableLayoutPanelUserInfo.ResumeLayout(false);
            this._gTableLayoutPanelUserInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxActivityCounter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
