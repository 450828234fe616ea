/*
 * Dialog that collects a name, a default domain, a template and a default user, then creates and
 * saves a new portal record from them. After construction, Initialize fills the three combo boxes
 * from the business modules, which are built from the Environment on first access and reused. The
 * OK button validates all four inputs, marks each empty one and lists them in one message. It
 * closes the dialog with OK only when every input is set. The caller then reads NewWebSite, which
 * builds the WebSite from the selected items' IDs, saves it once and caches it, while Cancel
 * closes without saving anything.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

#endregion

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSite
{
  /// <summary>
  /// Formularz tworzenia nowego Portalu.
  /// </summary>
  public class FNewWebSite : LORLARIA.FM.N000.Base.WinForms.Controls.Form
  {
    #region Fields

    /// <summary>
    /// Disposed in Dispose only when it is not null.
    /// </summary>
    private IContainer components;

    private GTableLayoutPanel _tableLayoutPanel;

    private GPictureBox _pictureBox;

    private GButton _buttonOK;

    private GButton _buttonCancel;

    private GLabel _gLabelName;

    private GTableLayoutPanel _tableLayoutPanelBattons;

    private GTextBox _gTextBoxName;

    private GLabel _gLabelDefaultDomain;

    private GComboBox _gComboBoxDefaultDomain;

    private GLabel _gLabelDefaultUser;

    private GLabel _gLabelDefaultTemplate;

    private GComboBox _gComboBoxDefaultTemplate;

    private GComboBox _gComboBoxDefaultUser;

    /// <summary>
    /// Stays null until the BLMenager getter first runs, and holds that one Manager for the life of
    /// the form.
    /// </summary>
    private Manager _blMenager;

    /// <summary>
    /// Stays null until BLAccount is first read, and then holds that single Account module.
    /// </summary>
    private LORLARIA.FM.N001.Account.BL.Account _blAccount;

    /// <summary>
    /// Holds the portal created by NewWebSite; once set, NewWebSite returns it instead of building
    /// another.
    /// </summary>
    private BL.BO.WebSite _WebSite;

    #endregion

    #region Overrides

    /// <summary>
    /// Overrides Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The container is disposed only when disposing is true, which is an explicit Dispose call
      // rather than finalization.
      if (disposing && components != null)
        components.Dispose();
      // The base call runs in both cases, whether or not the container was disposed above.
      base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer code.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewWebSite));
      this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
      this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
      this._tableLayoutPanelBattons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
      this._buttonOK = new Gemini.Core.WinForms.Controls.GButton();
      this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton();
      this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel();
      this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox();
      this._gLabelDefaultDomain = new Gemini.Core.WinForms.Controls.GLabel();
      this._gComboBoxDefaultDomain = new Gemini.Core.WinForms.Controls.GComboBox();
      this._gLabelDefaultUser = new Gemini.Core.WinForms.Controls.GLabel();
      this._gLabelDefaultTemplate = new Gemini.Core.WinForms.Controls.GLabel();
      this._gComboBoxDefaultUser = new Gemini.Core.WinForms.Controls.GComboBox();
      this._gComboBoxDefaultTemplate = new Gemini.Core.WinForms.Controls.GComboBox();
      this._tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
      this._tableLayoutPanelBattons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultDomain.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultTemplate.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // _tableLayoutPanel
      // 
      this._tableLayoutPanel.AutoSize = true;
      this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this._tableLayoutPanel.ColumnCount = 3;
      this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._tableLayoutPanel.Controls.Add(this._gComboBoxDefaultTemplate, 2, 2);
      this._tableLayoutPanel.Controls.Add(this._gComboBoxDefaultUser, 2, 3);
      this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
      this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelBattons, 1, 4);
      this._tableLayoutPanel.Controls.Add(this._gLabelName, 1, 0);
      this._tableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
      this._tableLayoutPanel.Controls.Add(this._gLabelDefaultDomain, 1, 1);
      this._tableLayoutPanel.Controls.Add(this._gComboBoxDefaultDomain, 2, 1);
      this._tableLayoutPanel.Controls.Add(this._gLabelDefaultUser, 1, 3);
      this._tableLayoutPanel.Controls.Add(this._gLabelDefaultTemplate, 1, 2);
      this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this._tableLayoutPanel.Name = "_tableLayoutPanel";
      this._tableLayoutPanel.RowCount = 5;
      this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._tableLayoutPanel.Size = new System.Drawing.Size(644, 158);
      this._tableLayoutPanel.TabIndex = 0;
      // 
      // _pictureBox
      // 
      this._pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
      this._pictureBox.BackgroundImage = global::LORLARIA.WA.Resources.plus_128;
      this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this._pictureBox.Location = new System.Drawing.Point(0, 20);
      this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
      this._pictureBox.Name = "_pictureBox";
      this._tableLayoutPanel.SetRowSpan(this._pictureBox, 5);
      this._pictureBox.Size = new System.Drawing.Size(130, 130);
      this._pictureBox.TabIndex = 0;
      this._pictureBox.TabStop = false;
      // 
      // _tableLayoutPanelBattons
      // 
      this._tableLayoutPanelBattons.ColumnCount = 2;
      this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelBattons, 2);
      this._tableLayoutPanelBattons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this._tableLayoutPanelBattons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this._tableLayoutPanelBattons.Controls.Add(this._buttonOK, 0, 0);
      this._tableLayoutPanelBattons.Controls.Add(this._buttonCancel, 1, 0);
      this._tableLayoutPanelBattons.Dock = System.Windows.Forms.DockStyle.Fill;
      this._tableLayoutPanelBattons.Location = new System.Drawing.Point(133, 107);
      this._tableLayoutPanelBattons.Name = "_tableLayoutPanelBattons";
      this._tableLayoutPanelBattons.RowCount = 1;
      this._tableLayoutPanelBattons.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this._tableLayoutPanelBattons.Size = new System.Drawing.Size(508, 60);
      this._tableLayoutPanelBattons.TabIndex = 3;
      // 
      // _buttonOK
      // 
      this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
      this._buttonOK.Location = new System.Drawing.Point(149, 15);
      this._buttonOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
      this._buttonOK.Name = "_buttonOK";
      this._buttonOK.Size = new System.Drawing.Size(100, 30);
      this._buttonOK.TabIndex = 0;
      this._buttonOK.Text = "OK";
      this._buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
      // 
      // _buttonCancel
      // 
      this._buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this._buttonCancel.Location = new System.Drawing.Point(259, 15);
      this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
      this._buttonCancel.Name = "_buttonCancel";
      this._buttonCancel.Size = new System.Drawing.Size(100, 30);
      this._buttonCancel.TabIndex = 1;
      this._buttonCancel.Text = "Anuluj";
      // 
      // _gLabelName
      // 
      this._gLabelName.AllowHtmlString = true;
      this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelName.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gLabelName.Location = new System.Drawing.Point(241, 6);
      this._gLabelName.Name = "_gLabelName";
      this._gLabelName.Size = new System.Drawing.Size(36, 13);
      this._gLabelName.TabIndex = 3;
      this._gLabelName.Text = "Nazwa:";
      // 
      // _gTextBoxName
      // 
      this._gTextBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gTextBoxName.EditValue = "";
      this._gTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
      this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._gTextBoxName.Integer = null;
      this._gTextBoxName.Location = new System.Drawing.Point(283, 3);
      this._gTextBoxName.Long = null;
      this._gTextBoxName.Name = "_gTextBoxName";
      this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
      this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxName.Size = new System.Drawing.Size(358, 20);
      this._gTextBoxName.TabIndex = 0;
      // 
      // _gLabelDefaultDomain
      // 
      this._gLabelDefaultDomain.AllowHtmlString = true;
      this._gLabelDefaultDomain.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelDefaultDomain.Location = new System.Drawing.Point(186, 32);
      this._gLabelDefaultDomain.Name = "_gLabelDefaultDomain";
      this._gLabelDefaultDomain.Size = new System.Drawing.Size(91, 13);
      this._gLabelDefaultDomain.TabIndex = 6;
      this._gLabelDefaultDomain.Text = "Domyślna domena:";
      // 
      // _gComboBoxDefaultDomain
      // 
      this._gComboBoxDefaultDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gComboBoxDefaultDomain.Location = new System.Drawing.Point(283, 29);
      this._gComboBoxDefaultDomain.Name = "_gComboBoxDefaultDomain";
      this._gComboBoxDefaultDomain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._gComboBoxDefaultDomain.SelectedItem = null;
      this._gComboBoxDefaultDomain.Size = new System.Drawing.Size(358, 20);
      this._gComboBoxDefaultDomain.TabIndex = 7;
      // 
      // _gLabelDefaultUser
      // 
      this._gLabelDefaultUser.AllowHtmlString = true;
      this._gLabelDefaultUser.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelDefaultUser.Location = new System.Drawing.Point(171, 84);
      this._gLabelDefaultUser.Name = "_gLabelDefaultUser";
      this._gLabelDefaultUser.Size = new System.Drawing.Size(106, 13);
      this._gLabelDefaultUser.TabIndex = 8;
      this._gLabelDefaultUser.Text = "Domyślny użytkownik:";
      // 
      // _gLabelDefaultTemplate
      // 
      this._gLabelDefaultTemplate.AllowHtmlString = true;
      this._gLabelDefaultTemplate.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelDefaultTemplate.Location = new System.Drawing.Point(199, 58);
      this._gLabelDefaultTemplate.Name = "_gLabelDefaultTemplate";
      this._gLabelDefaultTemplate.Size = new System.Drawing.Size(78, 13);
      this._gLabelDefaultTemplate.TabIndex = 9;
      this._gLabelDefaultTemplate.Text = "Szata graficzna:";
      // 
      // _gComboBoxDefaultUser
      // 
      this._gComboBoxDefaultUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gComboBoxDefaultUser.Location = new System.Drawing.Point(283, 81);
      this._gComboBoxDefaultUser.Name = "_gComboBoxDefaultUser";
      this._gComboBoxDefaultUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._gComboBoxDefaultUser.SelectedItem = null;
      this._gComboBoxDefaultUser.Size = new System.Drawing.Size(358, 20);
      this._gComboBoxDefaultUser.TabIndex = 11;
      // 
      // _gComboBoxDefaultTemplate
      // 
      this._gComboBoxDefaultTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this._gComboBoxDefaultTemplate.Location = new System.Drawing.Point(283, 55);
      this._gComboBoxDefaultTemplate.Name = "_gComboBoxDefaultTemplate";
      this._gComboBoxDefaultTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._gComboBoxDefaultTemplate.SelectedItem = null;
      this._gComboBoxDefaultTemplate.Size = new System.Drawing.Size(358, 20);
      this._gComboBoxDefaultTemplate.TabIndex = 12;
      // 
      // FNewWebSite
      // 
      this.AcceptButton = this._buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this._buttonCancel;
      this.ClientSize = new System.Drawing.Size(644, 158);
      this.Controls.Add(this._tableLayoutPanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(650, 180);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(650, 180);
      this.Name = "FNewWebSite";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Nowy portal";
      this.TopMost = true;
      this._tableLayoutPanel.ResumeLayout(false);
      this._tableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
      this._tableLayoutPanelBattons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultDomain.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._gComboBoxDefaultTemplate.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets reference to Manager BL module.
    /// </summary>
    protected Manager BLMenager
    {
      get
      {
        // Created once on first use and then reused both for saving the portal and for filling the
        // template and domain lists.
        if (_blMenager == null)
          _blMenager = new Manager((Gemini.Core.BL.Interface.IEnvironment)Environment);
        return _blMenager;
      }
    }

    /// <summary>
    /// Gets reference to Account BL module.
    /// </summary>
    protected LORLARIA.FM.N001.Account.BL.Account BLAccount
    {
      get
      {
        // Built from the Environment at first access, in the same way as BLMenager, and kept for
        // later reads.
        if (_blAccount == null)
          _blAccount = new LORLARIA.FM.N001.Account.BL.Account((Gemini.Core.BL.Interface.IEnvironment)Environment);
        return _blAccount;
      }
    }

    /// <summary>
    /// Create new WebSite.
    /// </summary>
    public BL.BO.WebSite NewWebSite
    {
      get
      {
        // Reading this property has a side effect. On the first read with every field filled, it
        // creates and saves the portal. Later reads return that same instance without looking at
        // the fields again. With any field empty it returns null and saves nothing, so read it
        // only after the dialog returned OK.
        if (_WebSite == null && !string.IsNullOrEmpty(this._gTextBoxName.Text)
          && _gComboBoxDefaultDomain.GetSelectedObjectValue() != null
          && _gComboBoxDefaultTemplate.GetSelectedObjectValue() != null
          && _gComboBoxDefaultUser.GetSelectedObjectValue() != null)
        {
          // _WebSite is assigned here, before the fields are copied and saved, so the null check
          // above fails on every later read.
          this._WebSite = this.BLMenager.WebSite.New();
          this._WebSite.Name = this._gTextBoxName.Text;
          // Each selected item must derive from Base, otherwise the cast throws before Save runs.
          this._WebSite.DefaultDomainID = ((LORLARIA.FM.N000.Base.BL.BO.Base)this._gComboBoxDefaultDomain.GetSelectedObjectValue()).ID;
          this._WebSite.DefaultTemplateID = ((LORLARIA.FM.N000.Base.BL.BO.Base)this._gComboBoxDefaultTemplate.GetSelectedObjectValue()).ID;
          this._WebSite.DefaultUserID = ((LORLARIA.FM.N000.Base.BL.BO.Base)this._gComboBoxDefaultUser.GetSelectedObjectValue()).ID;
          // Save runs only after the name and all three IDs have been set on the object.
          this.BLMenager.WebSite.Save(this._WebSite);
        }
        return this._WebSite;
      }
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Initializes new instance of the FNewWebSites class.
    /// </summary>
    public FNewWebSite()
    {
      // Only builds the controls; the three lists stay empty until Initialize is called.
      InitializeComponent();
    }

    #endregion

    #region Interface: IForm
    /// <summary>
    /// The initialize.
    /// </summary>
    /// <param name="ParentPlugIn">
    /// Reference to parent component.
    /// </param>
    /// <param name="Environment">
    /// Reference to enviromnment.
    /// </param>
    public new void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
    {
      // Runs before the combo boxes are filled, because BLAccount and BLMenager build their
      // modules from Environment on first use and keep them.
      base.Initialize(ParentPlugIn, Environment);
      // Each data source names the ID column first and a display column second: DisplayValue for
      // users, Name for templates, Address for domains. The user list holds only what
      // RestoreAnonymous returns, and the domain list only what RestoreAvailable returns.
      this._gComboBoxDefaultUser.SetDataSource(this.BLAccount.User.RestoreAnonymous(), new string[] { "ID", "DisplayValue" });
      this._gComboBoxDefaultTemplate.SetDataSource(this.BLMenager.WebSiteTemplate.Restore(), new string[] { "ID", "Name" });
      this._gComboBoxDefaultDomain.SetDataSource(this.BLMenager.Domain.RestoreAvailable(), new string[] { "ID", "Address" });
    }
    #endregion

    #region Events

    /// <summary>
    /// Creates nothing itself; it only decides whether the dialog may close with OK and leaves
    /// creation to the caller's later read of NewWebSite.
    /// </summary>
    private void ButtonOK_Click(object sender, EventArgs e)
    {
      // Set to false by any failed check. No check returns early, so all four fields are tested on
      // every click.
      bool noerror = true;
      // Clear marks left by a previous attempt, so fields the user has since filled no longer show
      // an error.
      this._gTextBoxName.ErrorText = null;
      this._gComboBoxDefaultDomain.ErrorText = null;
      this._gComboBoxDefaultTemplate.ErrorText = null;
      this._gComboBoxDefaultUser.ErrorText = null;
      // Gathers one message per empty field for the summary box shown when validation fails.
      List<string> errors = new List<string>();
      // These four checks must match the conditions in NewWebSite. If they drift apart, the dialog
      // can close with OK while NewWebSite returns null.
      if (string.IsNullOrEmpty(this._gTextBoxName.Text))
      {
        noerror = false;
        // The label's PlainText fills the placeholder, so the message names the field as the user
        // sees it. The same string is set on the control and added to the summary list.
        this._gTextBoxName.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelName.PlainText);
        errors.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelName.PlainText));
      }
      if (this._gComboBoxDefaultDomain.GetSelectedObjectValue() == null)
      {
        noerror = false;
        this._gComboBoxDefaultDomain.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelDefaultDomain.PlainText);
        errors.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelDefaultDomain.PlainText));
      }
      if (this._gComboBoxDefaultTemplate.GetSelectedObjectValue() == null)
      {
        noerror = false;
        this._gComboBoxDefaultTemplate.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelDefaultTemplate.PlainText);
        errors.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelDefaultTemplate.PlainText));
      }

      if (this._gComboBoxDefaultUser.GetSelectedObjectValue() == null)
      {
        noerror = false;
        this._gComboBoxDefaultUser.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelDefaultUser.PlainText);
        errors.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelDefaultUser.PlainText));
      }

      if (noerror)
      {
        // On a modal form, setting DialogResult to OK already ends ShowDialog. Close also shuts
        // the form when it was shown without ShowDialog.
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
      }
      else
      {
        // None keeps the modal dialog open so the user can correct the marked fields. Every
        // missing field is listed in one message.
        this.DialogResult = System.Windows.Forms.DialogResult.None;
        // Shown modally over this dialog, so the user must dismiss it before editing the marked
        // fields.
        new FM.N000.Base.WinForms.Controls.FDefaultMessage()
          {
            SetMessage = errors
          }.ShowDialog();
      }
    }
    #endregion
  }
}
