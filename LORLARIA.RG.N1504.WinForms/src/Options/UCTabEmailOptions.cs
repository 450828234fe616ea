/*
 * Builds the e-mail settings tab of an options screen, with server, port, SSL flag, account
 * address, password, sender, subject and body. InitializeComponent places these controls in a grid
 * inside a group box, and OnInitialize then switches the port box to digits only. DoSave writes
 * the eight values to the variable repository reached through UCDetails, all under the PlugIn
 * client id. DoRestore reads the same eight values back into the controls. Both methods depend on
 * UCBODetails being a UCOptionsDetails.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;

using Gemini.Core.WinForms.Controls;

using LORLARIA.FM.N000.Base.WinForms;

using BLDictionary = LORLARIA.RG.N1504.BL.Dictionary;

using DevExpressControls = DevExpress.XtraEditors;
using PICWF = LORLARIA.FM.N000.Base.WinForms;
using PIRGN1504BLDictionary = LORLARIA.RG.N1504.BL.Dictionary;
using PIRGN1504WinFormsOptions = LORLARIA.RG.N1504.WinForms.Options;

#endregion

namespace LORLARIA.RG.N1504.WinForms.Options
{
  /// <summary>
  /// Klasa zakladki opcji email.
  /// </summary>
  public class UCTabEmailOptions : PICWF::Controls.TabPageContainerControl
  {   
    /// <summary>
    /// Each control below is constructed with this container, so Dispose releases all of them
    /// through this one field.
    /// </summary>
    private IContainer components;
    private GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
    private GLabel _gLabelServer;
    private GLabel _gLabelEmail;
    private GGroupBox _gGroupBoxWebPageDetails;
    /// <summary>
    /// Grid of four columns: a 150 px label column, a 50% field column, then the same pair again.
    /// Rows 0 to 4 size to their content, and row 5 takes the remaining height.
    /// </summary>
    private GTableLayoutPanel gTableLayoutPanel2;
    private GTextBox _gTextBoxEmail;
    private GTextBox _gTextBoxServer;
    private GLabel _gLabelSSL;
    private GCheckBox _gCheckBoxSSL;
    private GLabel _gLabelPort;
    private GTextBox _gTextBoxPort;
    private GLabel _gLabelPassword;
    private GTextBox _gTextBoxPassword;
    private GLabel _gLabelFrom;
    private GTextBox _gTextBoxFrom;
    private GLabel _gLabelSubject;
    private GTextBox _gTextBoxSubject;
    private GLabel _gLabelBody;
    /// <summary>
    /// The body memo spans columns 1 to 3 of the last grid row and fills it, so it is the only
    /// field that grows when the tab gets taller.
    /// </summary>
    private GMemoEdit _gMemoEditBody;

    public UCTabEmailOptions()
    {
      // Every control field stays null until this call has run.
      InitializeComponent();

      // Set after InitializeComponent, so the designer's 790x210 size holds only until the tab is
      // docked into its page.
      this.Dock = DockStyle.Fill;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // Runs whether disposing is true or false, so the base class always gets its own cleanup
      // call.
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Layout is suspended and each editor's Properties is put in BeginInit before any value is
    /// set. All of them are resumed or ended at the bottom, so added or removed controls need
    /// matching calls in both places.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this._gTableLayoutPanelWebPageDetails = new GTableLayoutPanel(this.components);
      this._gGroupBoxWebPageDetails = new GGroupBox(this.components);
      this.gTableLayoutPanel2 = new GTableLayoutPanel(this.components);
      this._gLabelServer = new GLabel(this.components);
      this._gLabelEmail = new GLabel(this.components);
      this._gTextBoxEmail = new GTextBox(this.components);
      this._gTextBoxServer = new GTextBox(this.components);
      this._gLabelPassword = new GLabel(this.components);
      this._gTextBoxPassword = new GTextBox(this.components);
      this._gLabelFrom = new GLabel(this.components);
      this._gTextBoxFrom = new GTextBox(this.components);
      this._gLabelPort = new GLabel(this.components);
      this._gTextBoxPort = new GTextBox(this.components);
      this._gLabelSSL = new GLabel(this.components);
      this._gCheckBoxSSL = new GCheckBox(this.components);
      this._gLabelSubject = new GLabel(this.components);
      this._gTextBoxSubject = new GTextBox(this.components);
      this._gLabelBody = new GLabel(this.components);
      this._gMemoEditBody = new GMemoEdit(this.components);
      this._gTableLayoutPanelWebPageDetails.SuspendLayout();
      ((ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
      this._gGroupBoxWebPageDetails.SuspendLayout();
      this.gTableLayoutPanel2.SuspendLayout();
      ((ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
      ((ISupportInitialize)(this._gTextBoxServer.Properties)).BeginInit();
      ((ISupportInitialize)(this._gTextBoxPassword.Properties)).BeginInit();
      ((ISupportInitialize)(this._gTextBoxFrom.Properties)).BeginInit();
      ((ISupportInitialize)(this._gTextBoxPort.Properties)).BeginInit();
      ((ISupportInitialize)(this._gCheckBoxSSL.Properties)).BeginInit();
      ((ISupportInitialize)(this._gTextBoxSubject.Properties)).BeginInit();
      ((ISupportInitialize)(this._gMemoEditBody.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // _gTableLayoutPanelWebPageDetails
      // 
      this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
      this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
      this._gTableLayoutPanelWebPageDetails.Dock = DockStyle.Fill;
      this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
      this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
      this._gTableLayoutPanelWebPageDetails.RowCount = 1;
      this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new RowStyle());
      this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 210);
      this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
      // 
      // _gGroupBoxWebPageDetails
      // 
      this._gGroupBoxWebPageDetails.AutoSize = true;
      this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
      this._gGroupBoxWebPageDetails.Dock = DockStyle.Fill;
      this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
      this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
      this._gGroupBoxWebPageDetails.ShowCaption = false;
      this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 204);
      this._gGroupBoxWebPageDetails.TabIndex = 27;
      // 
      // gTableLayoutPanel2
      // 
      this.gTableLayoutPanel2.AutoSize = true;
      this.gTableLayoutPanel2.ColumnCount = 4;
      this.gTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
      this.gTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.gTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
      this.gTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.gTableLayoutPanel2.Controls.Add(this._gLabelServer, 0, 0);
      this.gTableLayoutPanel2.Controls.Add(this._gLabelEmail, 0, 1);
      this.gTableLayoutPanel2.Controls.Add(this._gTextBoxEmail, 1, 1);
      this.gTableLayoutPanel2.Controls.Add(this._gTextBoxServer, 1, 0);
      this.gTableLayoutPanel2.Controls.Add(this._gLabelPassword, 2, 1);
      this.gTableLayoutPanel2.Controls.Add(this._gTextBoxPassword, 3, 1);
      this.gTableLayoutPanel2.Controls.Add(this._gLabelFrom, 0, 3);
      this.gTableLayoutPanel2.Controls.Add(this._gTextBoxFrom, 1, 3);
      this.gTableLayoutPanel2.Controls.Add(this._gLabelPort, 0, 2);
      this.gTableLayoutPanel2.Controls.Add(this._gTextBoxPort, 1, 2);
      this.gTableLayoutPanel2.Controls.Add(this._gLabelSSL, 2, 2);
      this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxSSL, 3, 2);
      this.gTableLayoutPanel2.Controls.Add(this._gLabelSubject, 0, 4);
      this.gTableLayoutPanel2.Controls.Add(this._gTextBoxSubject, 1, 4);
      this.gTableLayoutPanel2.Controls.Add(this._gLabelBody, 0, 5);
      this.gTableLayoutPanel2.Controls.Add(this._gMemoEditBody, 1, 5);
      this.gTableLayoutPanel2.Dock = DockStyle.Fill;
      this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
      this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
      this.gTableLayoutPanel2.RowCount = 6;
      this.gTableLayoutPanel2.RowStyles.Add(new RowStyle());
      this.gTableLayoutPanel2.RowStyles.Add(new RowStyle());
      this.gTableLayoutPanel2.RowStyles.Add(new RowStyle());
      this.gTableLayoutPanel2.RowStyles.Add(new RowStyle());
      this.gTableLayoutPanel2.RowStyles.Add(new RowStyle());
      this.gTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 200);
      this.gTableLayoutPanel2.TabIndex = 0;
      // 
      // _gLabelServer
      // 
      this._gLabelServer.AllowHtmlString = true;
      this._gLabelServer.Anchor = AnchorStyles.Right;
      this._gLabelServer.Location = new System.Drawing.Point(109, 6);
      this._gLabelServer.Name = "_gLabelServer";
      this._gLabelServer.Size = new System.Drawing.Size(38, 13);
      this._gLabelServer.TabIndex = 0;
      this._gLabelServer.Text = "Serwer:";
      // 
      // _gLabelEmail
      // 
      this._gLabelEmail.AllowHtmlString = true;
      this._gLabelEmail.Anchor = AnchorStyles.Right;
      this._gLabelEmail.Location = new System.Drawing.Point(119, 32);
      this._gLabelEmail.Name = "_gLabelEmail";
      this._gLabelEmail.Size = new System.Drawing.Size(28, 13);
      this._gLabelEmail.TabIndex = 12;
      this._gLabelEmail.Text = "Email:";
      // 
      // _gTextBoxEmail
      // 
      this._gTextBoxEmail.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this._gTextBoxEmail.EditValue = "";
      this._gTextBoxEmail.InputTypeMode = GTextBox.InputType.Normal;
      this._gTextBoxEmail.Integer = null;
      this._gTextBoxEmail.Location = new System.Drawing.Point(153, 29);
      this._gTextBoxEmail.Long = null;
      this._gTextBoxEmail.Name = "_gTextBoxEmail";
      this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxEmail.Properties.Appearance.Options.UseFont = true;
      this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxEmail.Size = new System.Drawing.Size(234, 20);
      this._gTextBoxEmail.TabIndex = 31;
      // 
      // _gTextBoxServer
      // 
      this._gTextBoxServer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this._gTextBoxServer.EditValue = "";
      this._gTextBoxServer.InputTypeMode = GTextBox.InputType.Normal;
      this._gTextBoxServer.Integer = null;
      this._gTextBoxServer.Location = new System.Drawing.Point(153, 3);
      this._gTextBoxServer.Long = null;
      this._gTextBoxServer.Name = "_gTextBoxServer";
      this._gTextBoxServer.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxServer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxServer.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxServer.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxServer.Size = new System.Drawing.Size(234, 20);
      this._gTextBoxServer.TabIndex = 32;
      // 
      // _gLabelPassword
      // 
      this._gLabelPassword.AllowHtmlString = true;
      this._gLabelPassword.Anchor = AnchorStyles.Right;
      this._gLabelPassword.Location = new System.Drawing.Point(506, 32);
      this._gLabelPassword.Name = "_gLabelPassword";
      this._gLabelPassword.Size = new System.Drawing.Size(31, 13);
      this._gLabelPassword.TabIndex = 37;
      this._gLabelPassword.Text = "Hasło:";
      // 
      // _gTextBoxPassword
      // 
      this._gTextBoxPassword.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this._gTextBoxPassword.EditValue = "";
      this._gTextBoxPassword.InputTypeMode = GTextBox.InputType.Normal;
      this._gTextBoxPassword.Integer = null;
      this._gTextBoxPassword.Location = new System.Drawing.Point(543, 29);
      this._gTextBoxPassword.Long = null;
      this._gTextBoxPassword.Name = "_gTextBoxPassword";
      this._gTextBoxPassword.Properties.PasswordChar = '*';
      this._gTextBoxPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxPassword.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxPassword.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxPassword.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxPassword.Size = new System.Drawing.Size(234, 20);
      this._gTextBoxPassword.TabIndex = 38;
      // 
      // _gLabelFrom
      // 
      this._gLabelFrom.AllowHtmlString = true;
      this._gLabelFrom.Anchor = AnchorStyles.Right;
      this._gLabelFrom.Location = new System.Drawing.Point(129, 84);
      this._gLabelFrom.Name = "_gLabelFrom";
      this._gLabelFrom.Size = new System.Drawing.Size(18, 13);
      this._gLabelFrom.TabIndex = 39;
      this._gLabelFrom.Text = "Od:";
      // 
      // _gTextBoxFrom
      // 
      this._gTextBoxFrom.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this._gTextBoxFrom.EditValue = "";
      this._gTextBoxFrom.InputTypeMode = GTextBox.InputType.Normal;
      this._gTextBoxFrom.Integer = null;
      this._gTextBoxFrom.Location = new System.Drawing.Point(153, 81);
      this._gTextBoxFrom.Long = null;
      this._gTextBoxFrom.Name = "_gTextBoxFrom";
      this._gTextBoxFrom.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxFrom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxFrom.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxFrom.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxFrom.Size = new System.Drawing.Size(234, 20);
      this._gTextBoxFrom.TabIndex = 40;
      // 
      // _gLabelPort
      // 
      this._gLabelPort.AllowHtmlString = true;
      this._gLabelPort.Anchor = AnchorStyles.Right;
      this._gLabelPort.Location = new System.Drawing.Point(123, 58);
      this._gLabelPort.Name = "_gLabelPort";
      this._gLabelPort.Size = new System.Drawing.Size(24, 13);
      this._gLabelPort.TabIndex = 35;
      this._gLabelPort.Text = "Port:";
      // 
      // _gTextBoxPort
      // 
      this._gTextBoxPort.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this._gTextBoxPort.EditValue = "";
      this._gTextBoxPort.InputTypeMode = GTextBox.InputType.Normal;
      this._gTextBoxPort.Integer = null;
      this._gTextBoxPort.Location = new System.Drawing.Point(153, 55);
      this._gTextBoxPort.Long = null;
      this._gTextBoxPort.Name = "_gTextBoxPort";
      this._gTextBoxPort.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxPort.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxPort.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxPort.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxPort.Size = new System.Drawing.Size(234, 20);
      this._gTextBoxPort.TabIndex = 36;
      // 
      // _gLabelSSL
      // 
      this._gLabelSSL.AllowHtmlString = true;
      this._gLabelSSL.Anchor = AnchorStyles.Right;
      this._gLabelSSL.Location = new System.Drawing.Point(516, 58);
      this._gLabelSSL.Name = "_gLabelSSL";
      this._gLabelSSL.Size = new System.Drawing.Size(21, 13);
      this._gLabelSSL.TabIndex = 33;
      this._gLabelSSL.Text = "SSL:";
      // 
      // _gCheckBoxSSL
      // 
      this._gCheckBoxSSL.Location = new System.Drawing.Point(543, 55);
      this._gCheckBoxSSL.Name = "_gCheckBoxSSL";
      this._gCheckBoxSSL.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxSSL.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxSSL.Properties.AutoWidth = true;
      this._gCheckBoxSSL.Properties.Caption = "";
      this._gCheckBoxSSL.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this._gCheckBoxSSL.Size = new System.Drawing.Size(23, 19);
      this._gCheckBoxSSL.TabIndex = 34;
      // 
      // _gLabelSubject
      // 
      this._gLabelSubject.AllowHtmlString = true;
      this._gLabelSubject.Anchor = AnchorStyles.Right;
      this._gLabelSubject.Location = new System.Drawing.Point(113, 110);
      this._gLabelSubject.Name = "_gLabelSubject";
      this._gLabelSubject.Size = new System.Drawing.Size(34, 13);
      this._gLabelSubject.TabIndex = 41;
      this._gLabelSubject.Text = "Temat:";
      // 
      // _gTextBoxSubject
      // 
      this._gTextBoxSubject.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this.gTableLayoutPanel2.SetColumnSpan(this._gTextBoxSubject, 3);
      this._gTextBoxSubject.EditValue = "";
      this._gTextBoxSubject.InputTypeMode = GTextBox.InputType.Normal;
      this._gTextBoxSubject.Integer = null;
      this._gTextBoxSubject.Location = new System.Drawing.Point(153, 107);
      this._gTextBoxSubject.Long = null;
      this._gTextBoxSubject.Name = "_gTextBoxSubject";
      this._gTextBoxSubject.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gTextBoxSubject.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gTextBoxSubject.Properties.Appearance.Options.UseBackColor = true;
      this._gTextBoxSubject.Properties.Appearance.Options.UseForeColor = true;
      this._gTextBoxSubject.Size = new System.Drawing.Size(624, 20);
      this._gTextBoxSubject.TabIndex = 42;
      // 
      // _gLabelBody
      // 
      this._gLabelBody.AllowHtmlString = true;
      this._gLabelBody.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this._gLabelBody.Location = new System.Drawing.Point(117, 133);
      this._gLabelBody.Name = "_gLabelBody";
      this._gLabelBody.Size = new System.Drawing.Size(30, 13);
      this._gLabelBody.TabIndex = 43;
      this._gLabelBody.Text = "Treść:";
      // 
      // _gMemoEditBody
      // 
      this.gTableLayoutPanel2.SetColumnSpan(this._gMemoEditBody, 3);
      this._gMemoEditBody.Dock = DockStyle.Fill;
      this._gMemoEditBody.Location = new System.Drawing.Point(153, 133);
      this._gMemoEditBody.Name = "_gMemoEditBody";
      this._gMemoEditBody.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._gMemoEditBody.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._gMemoEditBody.Properties.Appearance.Options.UseBackColor = true;
      this._gMemoEditBody.Properties.Appearance.Options.UseForeColor = true;
      this._gMemoEditBody.Size = new System.Drawing.Size(624, 64);
      this._gMemoEditBody.TabIndex = 44;
      // 
      // UCTabEmailOptions
      // 
      this.AutoScroll = true;
      this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
      this.Name = "UCTabEmailOptions";
      this.Size = new System.Drawing.Size(790, 210);
      this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
      this._gTableLayoutPanelWebPageDetails.PerformLayout();
      ((ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
      this._gGroupBoxWebPageDetails.ResumeLayout(false);
      this._gGroupBoxWebPageDetails.PerformLayout();
      this.gTableLayoutPanel2.ResumeLayout(false);
      this.gTableLayoutPanel2.PerformLayout();
      ((ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
      ((ISupportInitialize)(this._gTextBoxServer.Properties)).EndInit();
      ((ISupportInitialize)(this._gTextBoxPassword.Properties)).EndInit();
      ((ISupportInitialize)(this._gTextBoxFrom.Properties)).EndInit();
      ((ISupportInitialize)(this._gTextBoxPort.Properties)).EndInit();
      ((ISupportInitialize)(this._gCheckBoxSSL.Properties)).EndInit();
      ((ISupportInitialize)(this._gTextBoxSubject.Properties)).EndInit();
      ((ISupportInitialize)(this._gMemoEditBody.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    #region Properties
    
    /// <summary>
    /// The explicit cast throws InvalidCastException if UCBODetails is another type and yields null
    /// if it is null. Either way, DoSave and DoRestore fail when they reach BLVariableRepository.
    /// </summary>
    protected PIRGN1504WinFormsOptions::UCOptionsDetails UCDetails {
      get { return (PIRGN1504WinFormsOptions::UCOptionsDetails)this.UCBODetails; }
    }

    #endregion

    #region Events Handling

    protected override void OnInitialize()
    {
      // The base initialization runs first, and the port input mode is set after it.
      base.OnInitialize();

      // The designer leaves the port box in Normal mode; from here on it accepts only digits.
      _gTextBoxPort.InputTypeMode = GTextBox.InputType.OnlyDigits;
    }

    #endregion

    /// <summary>
    /// Stores each field under the PlugIn client id. Keys and id must stay paired with those read
    /// in DoRestore, or a saved value will not be shown again.
    /// </summary>
    public override bool DoSave()
    {
      bool Result = true;

      // &= does not short-circuit, so every Set below still runs after an earlier one fails; the
      // result is true only if all eight succeed.
      Result &= UCDetails.BLVariableRepository.Set(PIRGN1504BLDictionary.Options.Email.Adress,
                                                   (int)PIRGN1504BLDictionary.Clients.PlugIn, _gTextBoxEmail.Text);

      Result &= UCDetails.BLVariableRepository.Set(PIRGN1504BLDictionary.Options.Email.Body,
                                                   (int)PIRGN1504BLDictionary.Clients.PlugIn, _gMemoEditBody.Text);

      Result &= UCDetails.BLVariableRepository.Set(PIRGN1504BLDictionary.Options.Email.From,
                                                   (int)PIRGN1504BLDictionary.Clients.PlugIn, _gTextBoxFrom.Text);

      // The SSL value is stored as the checkbox's bool, not as text, and DoRestore reads it back
      // with GetBool.
      Result &= UCDetails.BLVariableRepository.Set(PIRGN1504BLDictionary.Options.Email.IsSSL,
                                                   (int)PIRGN1504BLDictionary.Clients.PlugIn, _gCheckBoxSSL.Checked);

      Result &= UCDetails.BLVariableRepository.Set(PIRGN1504BLDictionary.Options.Email.Password,
                                                   (int)PIRGN1504BLDictionary.Clients.PlugIn, _gTextBoxPassword.Text);

      // The port is stored from Integer rather than Text, so it depends on the digits-only mode
      // set in OnInitialize.
      Result &= UCDetails.BLVariableRepository.Set(PIRGN1504BLDictionary.Options.Email.Port,
                                                   (int)PIRGN1504BLDictionary.Clients.PlugIn, _gTextBoxPort.Integer);

      Result &= UCDetails.BLVariableRepository.Set(PIRGN1504BLDictionary.Options.Email.Server,
                                                   (int)PIRGN1504BLDictionary.Clients.PlugIn, _gTextBoxServer.Text);

      Result &= UCDetails.BLVariableRepository.Set(PIRGN1504BLDictionary.Options.Email.Subject,
                                                   (int)PIRGN1504BLDictionary.Clients.PlugIn, _gTextBoxSubject.Text);

      // A false result does not undo the keys that were already stored, so the repository can hold
      // a mix of new and old values.
      return Result;
    }

    /// <summary>
    /// Reads the same keys and client id that DoSave writes.
    /// </summary>
    public override void DoRestore()
    {
      // Each read overwrites whatever the control currently shows, including unsaved edits.
      _gTextBoxEmail.Text = UCDetails.BLVariableRepository.GetString(PIRGN1504BLDictionary.Options.Email.Adress, (int) PIRGN1504BLDictionary.Clients.PlugIn);
     
      _gMemoEditBody.Text = UCDetails.BLVariableRepository.GetString(PIRGN1504BLDictionary.Options.Email.Body,
                                                                     (int) PIRGN1504BLDictionary.Clients.PlugIn);

      _gTextBoxFrom.Text = UCDetails.BLVariableRepository.GetString(PIRGN1504BLDictionary.Options.Email.From,
                                                                    (int) PIRGN1504BLDictionary.Clients.PlugIn);

      // Only the SSL read passes an explicit third argument, false.
      _gCheckBoxSSL.Checked = UCDetails.BLVariableRepository.GetBool(PIRGN1504BLDictionary.Options.Email.IsSSL, (int) PIRGN1504BLDictionary.Clients.PlugIn, false);

      _gTextBoxPassword.Text = UCDetails.BLVariableRepository.GetString(PIRGN1504BLDictionary.Options.Email.Password, (int) PIRGN1504BLDictionary.Clients.PlugIn);

      // The port is restored through Integer, the same property DoSave stores from, so the value
      // goes in and out of the repository as an int.
      _gTextBoxPort.Integer = UCDetails.BLVariableRepository.GetInt(PIRGN1504BLDictionary.Options.Email.Port,
                                                                    (int) PIRGN1504BLDictionary.Clients.PlugIn);

      _gTextBoxServer.Text = UCDetails.BLVariableRepository.GetString(PIRGN1504BLDictionary.Options.Email.Server,
                                                                      (int) PIRGN1504BLDictionary.Clients.PlugIn);

      _gTextBoxSubject.Text = UCDetails.BLVariableRepository.GetString(PIRGN1504BLDictionary.Options.Email.Subject,
                                                                       (int) PIRGN1504BLDictionary.Clients.PlugIn);
    }
  }
}
