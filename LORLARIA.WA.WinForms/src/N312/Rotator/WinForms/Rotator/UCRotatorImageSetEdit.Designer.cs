namespace LORLARIA.WA.N312.Rotator.WinForms.Rotator
{
  partial class UCRotatorImageSetEdit
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCRotatorImageSetEdit));
      this._tlpDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._tlpMain = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._dgvRotatorImage = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
      this._tcDetails = new Gemini.Core.WinForms.Controls.GTabControl(this.components);
      this._tpDetails = new DevExpress.XtraTab.XtraTabPage();
      this._tlpSzcz = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
      this._btnWWW = new Gemini.Core.WinForms.Controls.GButton(this.components);
      this._lblChildID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtIDCHild = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._lblWebPage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtWWW = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._lblValidDateStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._dtValidDateStart = new Gemini.Core.WinForms.Controls.GDateTimeBox(this.components);
      this._lblValidDateEnd = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._dtValidDateEnd = new Gemini.Core.WinForms.Controls.GDateTimeBox(this.components);
      this._lblManualRotatorURL = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtImageTargetURL = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._pnlFTP = new Gemini.Core.WinForms.Controls.GPanel(this.components);
      this._lblRotatorImageDescription = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtImageTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._tpWWW = new DevExpress.XtraTab.XtraTabPage();
      this._lblID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._lblName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._txtName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._lblDescription = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtDescription = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
      this._lblImageHeight = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtImageHeight = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._pb = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
      this._lblImageWidth = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtImageWidth = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._lblCapacity = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtCapacity = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._lblRotatorEffect = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._cmbRotatorEffect = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
      this._lblAnimationSpeed = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._lblPauseTime = new Gemini.Core.WinForms.Controls.GLabel(this.components);
      this._txtAnimationSpeed = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._txtPauseTime = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
      this._tlpDetails.SuspendLayout();
      this._tlpMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._dgvRotatorImage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._tcDetails)).BeginInit();
      this._tcDetails.SuspendLayout();
      this._tpDetails.SuspendLayout();
      this._tlpSzcz.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._txtIDCHild.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtWWW.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtImageTargetURL.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._pnlFTP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtImageTitle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtID.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtImageHeight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._pb)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtImageWidth.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtCapacity.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtAnimationSpeed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtPauseTime.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // _tlpDetails
      // 
      this._tlpDetails.ColumnCount = 5;
      this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 181F));
      this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
      this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._tlpDetails.Controls.Add(this._tlpMain, 0, 7);
      this._tlpDetails.Controls.Add(this._lblID, 1, 0);
      this._tlpDetails.Controls.Add(this._lblName, 1, 1);
      this._tlpDetails.Controls.Add(this._txtID, 2, 0);
      this._tlpDetails.Controls.Add(this._txtName, 2, 1);
      this._tlpDetails.Controls.Add(this._lblDescription, 1, 5);
      this._tlpDetails.Controls.Add(this._txtDescription, 2, 5);
      this._tlpDetails.Controls.Add(this._lblImageHeight, 1, 4);
      this._tlpDetails.Controls.Add(this._txtImageHeight, 2, 4);
      this._tlpDetails.Controls.Add(this._pb, 0, 0);
      this._tlpDetails.Controls.Add(this._lblImageWidth, 3, 4);
      this._tlpDetails.Controls.Add(this._txtImageWidth, 4, 4);
      this._tlpDetails.Controls.Add(this._lblCapacity, 1, 2);
      this._tlpDetails.Controls.Add(this._txtCapacity, 2, 2);
      this._tlpDetails.Controls.Add(this._lblRotatorEffect, 3, 2);
      this._tlpDetails.Controls.Add(this._cmbRotatorEffect, 4, 2);
      this._tlpDetails.Controls.Add(this._lblAnimationSpeed, 1, 3);
      this._tlpDetails.Controls.Add(this._lblPauseTime, 3, 3);
      this._tlpDetails.Controls.Add(this._txtAnimationSpeed, 2, 3);
      this._tlpDetails.Controls.Add(this._txtPauseTime, 4, 3);
      this._tlpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
      this._tlpDetails.Location = new System.Drawing.Point(0, 0);
      this._tlpDetails.Name = "_tlpDetails";
      this._tlpDetails.RowCount = 8;
      this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._tlpDetails.Size = new System.Drawing.Size(870, 673);
      this._tlpDetails.TabIndex = 4;
      // 
      // _tlpMain
      // 
      this._tlpMain.ColumnCount = 1;
      this._tlpDetails.SetColumnSpan(this._tlpMain, 5);
      this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._tlpMain.Controls.Add(this._dgvRotatorImage, 0, 0);
      this._tlpMain.Controls.Add(this._tcDetails, 0, 1);
      this._tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this._tlpMain.Location = new System.Drawing.Point(3, 185);
      this._tlpMain.Name = "_tlpMain";
      this._tlpMain.RowCount = 2;
      this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
      this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this._tlpMain.Size = new System.Drawing.Size(864, 485);
      this._tlpMain.TabIndex = 11;
      // 
      // _dgvRotatorImage
      // 
      this._dgvRotatorImage.Dock = System.Windows.Forms.DockStyle.Fill;
      this._dgvRotatorImage.Location = new System.Drawing.Point(0, 0);
      this._dgvRotatorImage.Margin = new System.Windows.Forms.Padding(0);
      this._dgvRotatorImage.Name = "_dgvRotatorImage";
      this._dgvRotatorImage.Size = new System.Drawing.Size(864, 265);
      this._dgvRotatorImage.TabIndex = 1;
      // 
      // _tcDetails
      // 
      this._tcDetails.Cursor = System.Windows.Forms.Cursors.Default;
      this._tcDetails.Dock = System.Windows.Forms.DockStyle.Fill;
      this._tcDetails.Location = new System.Drawing.Point(3, 268);
      this._tcDetails.Name = "_tcDetails";
      this._tcDetails.SelectedTabPage = this._tpDetails;
      this._tcDetails.Size = new System.Drawing.Size(858, 214);
      this._tcDetails.TabIndex = 2;
      this._tcDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this._tpDetails,
            this._tpWWW});
      // 
      // _tpDetails
      // 
      this._tpDetails.Controls.Add(this._tlpSzcz);
      this._tpDetails.Name = "_tpDetails";
      this._tpDetails.Size = new System.Drawing.Size(852, 188);
      this._tpDetails.Text = "Szczegóły";
      // 
      // _tlpSzcz
      // 
      this._tlpSzcz.ColumnCount = 5;
      this._tlpSzcz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
      this._tlpSzcz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
      this._tlpSzcz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
      this._tlpSzcz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._tlpSzcz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this._tlpSzcz.Controls.Add(this._btnWWW, 4, 1);
      this._tlpSzcz.Controls.Add(this._lblChildID, 0, 0);
      this._tlpSzcz.Controls.Add(this._txtIDCHild, 1, 0);
      this._tlpSzcz.Controls.Add(this._lblWebPage, 0, 1);
      this._tlpSzcz.Controls.Add(this._txtWWW, 1, 1);
      this._tlpSzcz.Controls.Add(this._lblValidDateStart, 0, 4);
      this._tlpSzcz.Controls.Add(this._dtValidDateStart, 1, 4);
      this._tlpSzcz.Controls.Add(this._lblValidDateEnd, 2, 4);
      this._tlpSzcz.Controls.Add(this._dtValidDateEnd, 3, 4);
      this._tlpSzcz.Controls.Add(this._lblManualRotatorURL, 0, 3);
      this._tlpSzcz.Controls.Add(this._txtImageTargetURL, 1, 3);
      this._tlpSzcz.Controls.Add(this._pnlFTP, 0, 5);
      this._tlpSzcz.Controls.Add(this._lblRotatorImageDescription, 0, 2);
      this._tlpSzcz.Controls.Add(this._txtImageTitle, 1, 2);
      this._tlpSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
      this._tlpSzcz.Location = new System.Drawing.Point(0, 0);
      this._tlpSzcz.Name = "_tlpSzcz";
      this._tlpSzcz.RowCount = 6;
      this._tlpSzcz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpSzcz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpSzcz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpSzcz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpSzcz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this._tlpSzcz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._tlpSzcz.Size = new System.Drawing.Size(852, 188);
      this._tlpSzcz.TabIndex = 4;
      // 
      // _btnWWW
      // 
      this._btnWWW.Anchor = System.Windows.Forms.AnchorStyles.None;
      this._btnWWW.Location = new System.Drawing.Point(807, 30);
      this._btnWWW.Name = "_btnWWW";
      this._btnWWW.Size = new System.Drawing.Size(39, 21);
      this._btnWWW.TabIndex = 2;
      this._btnWWW.Text = "...";
      // 
      // _lblChildID
      // 
      this._lblChildID.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblChildID.Location = new System.Drawing.Point(122, 7);
      this._lblChildID.Name = "_lblChildID";
      this._lblChildID.Size = new System.Drawing.Size(15, 13);
      this._lblChildID.TabIndex = 0;
      this._lblChildID.Text = "ID:";
      // 
      // _txtIDCHild
      // 
      this._txtIDCHild.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this._txtIDCHild.EditValue = "";
      this._txtIDCHild.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._txtIDCHild.Integer = null;
      this._txtIDCHild.Location = new System.Drawing.Point(143, 3);
      this._txtIDCHild.MinimumSize = new System.Drawing.Size(150, 2);
      this._txtIDCHild.Name = "_txtIDCHild";
      this._txtIDCHild.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtIDCHild.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtIDCHild.Properties.Appearance.Options.UseBackColor = true;
      this._txtIDCHild.Properties.Appearance.Options.UseFont = true;
      this._txtIDCHild.Properties.Appearance.Options.UseForeColor = true;
      this._txtIDCHild.Properties.ReadOnly = true;
      this._txtIDCHild.Size = new System.Drawing.Size(174, 20);
      this._txtIDCHild.TabIndex = 0;
      // 
      // _lblWebPage
      // 
      this._lblWebPage.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblWebPage.Location = new System.Drawing.Point(68, 34);
      this._lblWebPage.Name = "_lblWebPage";
      this._lblWebPage.Size = new System.Drawing.Size(69, 13);
      this._lblWebPage.TabIndex = 2;
      this._lblWebPage.Text = "Strona WWW:";
      // 
      // _txtWWW
      // 
      this._txtWWW.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this._tlpSzcz.SetColumnSpan(this._txtWWW, 3);
      this._txtWWW.EditValue = "";
      this._txtWWW.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._txtWWW.Integer = null;
      this._txtWWW.Location = new System.Drawing.Point(143, 30);
      this._txtWWW.Name = "_txtWWW";
      this._txtWWW.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtWWW.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtWWW.Properties.Appearance.Options.UseBackColor = true;
      this._txtWWW.Properties.Appearance.Options.UseFont = true;
      this._txtWWW.Properties.Appearance.Options.UseForeColor = true;
      this._txtWWW.Properties.ReadOnly = true;
      this._txtWWW.Size = new System.Drawing.Size(656, 20);
      this._txtWWW.TabIndex = 1;
      // 
      // _lblValidDateStart
      // 
      this._lblValidDateStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblValidDateStart.Location = new System.Drawing.Point(49, 115);
      this._lblValidDateStart.Name = "_lblValidDateStart";
      this._lblValidDateStart.Size = new System.Drawing.Size(88, 13);
      this._lblValidDateStart.TabIndex = 7;
      this._lblValidDateStart.Text = "Data ważności od:";
      // 
      // _dtValidDateStart
      // 
      this._dtValidDateStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._dtValidDateStart.Location = new System.Drawing.Point(143, 111);
      this._dtValidDateStart.MaximumSize = new System.Drawing.Size(174, 22);
      this._dtValidDateStart.MinimumSize = new System.Drawing.Size(174, 22);
      this._dtValidDateStart.Name = "_dtValidDateStart";
      this._dtValidDateStart.Size = new System.Drawing.Size(174, 22);
      this._dtValidDateStart.TabIndex = 3;
      this._dtValidDateStart.Value = new System.DateTime(2010, 12, 6, 15, 5, 22, 671);
      // 
      // _lblValidDateEnd
      // 
      this._lblValidDateEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblValidDateEnd.Location = new System.Drawing.Point(369, 115);
      this._lblValidDateEnd.Name = "_lblValidDateEnd";
      this._lblValidDateEnd.Size = new System.Drawing.Size(88, 13);
      this._lblValidDateEnd.TabIndex = 8;
      this._lblValidDateEnd.Text = "Data ważności do:";
      // 
      // _dtValidDateEnd
      // 
      this._dtValidDateEnd.Location = new System.Drawing.Point(463, 111);
      this._dtValidDateEnd.MaximumSize = new System.Drawing.Size(174, 22);
      this._dtValidDateEnd.MinimumSize = new System.Drawing.Size(174, 22);
      this._dtValidDateEnd.Name = "_dtValidDateEnd";
      this._dtValidDateEnd.Size = new System.Drawing.Size(174, 22);
      this._dtValidDateEnd.TabIndex = 4;
      this._dtValidDateEnd.Value = new System.DateTime(2010, 12, 6, 15, 5, 26, 984);
      // 
      // _lblManualRotatorURL
      // 
      this._lblManualRotatorURL.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblManualRotatorURL.Location = new System.Drawing.Point(57, 88);
      this._lblManualRotatorURL.Name = "_lblManualRotatorURL";
      this._lblManualRotatorURL.Size = new System.Drawing.Size(80, 13);
      this._lblManualRotatorURL.TabIndex = 9;
      this._lblManualRotatorURL.Text = "Opcjonalny URL:";
      // 
      // _txtImageTargetURL
      // 
      this._txtImageTargetURL.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this._tlpSzcz.SetColumnSpan(this._txtImageTargetURL, 3);
      this._txtImageTargetURL.EditValue = "";
      this._txtImageTargetURL.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._txtImageTargetURL.Integer = null;
      this._txtImageTargetURL.Location = new System.Drawing.Point(143, 84);
      this._txtImageTargetURL.Name = "_txtImageTargetURL";
      this._txtImageTargetURL.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtImageTargetURL.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtImageTargetURL.Properties.Appearance.Options.UseBackColor = true;
      this._txtImageTargetURL.Properties.Appearance.Options.UseFont = true;
      this._txtImageTargetURL.Properties.Appearance.Options.UseForeColor = true;
      this._txtImageTargetURL.Size = new System.Drawing.Size(656, 20);
      this._txtImageTargetURL.TabIndex = 10;
      // 
      // _pnlFTP
      // 
      this._pnlFTP.Appearance.Options.UseBackColor = true;
      this._tlpSzcz.SetColumnSpan(this._pnlFTP, 4);
      this._pnlFTP.Dock = System.Windows.Forms.DockStyle.Fill;
      this._pnlFTP.Location = new System.Drawing.Point(3, 138);
      this._pnlFTP.Name = "_pnlFTP";
      this._pnlFTP.Size = new System.Drawing.Size(796, 47);
      this._pnlFTP.TabIndex = 5;
      // 
      // _lblRotatorImageDescription
      // 
      this._lblRotatorImageDescription.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblRotatorImageDescription.Location = new System.Drawing.Point(66, 61);
      this._lblRotatorImageDescription.Name = "_lblRotatorImageDescription";
      this._lblRotatorImageDescription.Size = new System.Drawing.Size(71, 13);
      this._lblRotatorImageDescription.TabIndex = 11;
      this._lblRotatorImageDescription.Text = "Tytuł ilustracji:";
      // 
      // _txtImageTitle
      // 
      this._txtImageTitle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this._tlpSzcz.SetColumnSpan(this._txtImageTitle, 3);
      this._txtImageTitle.EditValue = "";
      this._txtImageTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._txtImageTitle.Integer = null;
      this._txtImageTitle.Location = new System.Drawing.Point(143, 57);
      this._txtImageTitle.Name = "_txtImageTitle";
      this._txtImageTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtImageTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtImageTitle.Properties.Appearance.Options.UseBackColor = true;
      this._txtImageTitle.Properties.Appearance.Options.UseFont = true;
      this._txtImageTitle.Properties.Appearance.Options.UseForeColor = true;
      this._txtImageTitle.Size = new System.Drawing.Size(656, 20);
      this._txtImageTitle.TabIndex = 12;
      // 
      // _tpWWW
      // 
      this._tpWWW.Name = "_tpWWW";
      this._tpWWW.Size = new System.Drawing.Size(852, 188);
      this._tpWWW.Text = "Strona WWW";
      // 
      // _lblID
      // 
      this._lblID.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblID.Location = new System.Drawing.Point(313, 7);
      this._lblID.Name = "_lblID";
      this._lblID.Size = new System.Drawing.Size(15, 13);
      this._lblID.TabIndex = 0;
      this._lblID.Text = "ID:";
      // 
      // _lblName
      // 
      this._lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblName.Location = new System.Drawing.Point(292, 34);
      this._lblName.Name = "_lblName";
      this._lblName.Size = new System.Drawing.Size(36, 13);
      this._lblName.TabIndex = 1;
      this._lblName.Text = "Nazwa:";
      // 
      // _txtID
      // 
      this._txtID.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._txtID.EditValue = "";
      this._txtID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._txtID.Integer = null;
      this._txtID.Location = new System.Drawing.Point(334, 3);
      this._txtID.MinimumSize = new System.Drawing.Size(122, 22);
      this._txtID.Name = "_txtID";
      this._txtID.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtID.Properties.Appearance.Options.UseBackColor = true;
      this._txtID.Properties.Appearance.Options.UseFont = true;
      this._txtID.Properties.Appearance.Options.UseForeColor = true;
      this._txtID.Properties.ReadOnly = true;
      this._txtID.Size = new System.Drawing.Size(122, 20);
      this._txtID.TabIndex = 0;
      // 
      // _txtName
      // 
      this._tlpDetails.SetColumnSpan(this._txtName, 3);
      this._txtName.Dock = System.Windows.Forms.DockStyle.Fill;
      this._txtName.EditValue = "";
      this._txtName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._txtName.Integer = null;
      this._txtName.Location = new System.Drawing.Point(334, 30);
      this._txtName.Name = "_txtName";
      this._txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtName.Properties.Appearance.Options.UseBackColor = true;
      this._txtName.Properties.Appearance.Options.UseFont = true;
      this._txtName.Properties.Appearance.Options.UseForeColor = true;
      this._txtName.Size = new System.Drawing.Size(533, 20);
      this._txtName.TabIndex = 1;
      // 
      // _lblDescription
      // 
      this._lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblDescription.Location = new System.Drawing.Point(303, 142);
      this._lblDescription.Name = "_lblDescription";
      this._lblDescription.Size = new System.Drawing.Size(25, 13);
      this._lblDescription.TabIndex = 6;
      this._lblDescription.Text = "Opis:";
      // 
      // _txtDescription
      // 
      this._tlpDetails.SetColumnSpan(this._txtDescription, 3);
      this._txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
      this._txtDescription.Location = new System.Drawing.Point(334, 138);
      this._txtDescription.Name = "_txtDescription";
      this._txtDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtDescription.Properties.Appearance.Options.UseBackColor = true;
      this._txtDescription.Properties.Appearance.Options.UseFont = true;
      this._txtDescription.Properties.Appearance.Options.UseForeColor = true;
      this._tlpDetails.SetRowSpan(this._txtDescription, 2);
      this._txtDescription.Size = new System.Drawing.Size(533, 41);
      this._txtDescription.TabIndex = 5;
      // 
      // _lblImageHeight
      // 
      this._lblImageHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblImageHeight.Location = new System.Drawing.Point(227, 115);
      this._lblImageHeight.Name = "_lblImageHeight";
      this._lblImageHeight.Size = new System.Drawing.Size(101, 13);
      this._lblImageHeight.TabIndex = 7;
      this._lblImageHeight.Text = "Wysokość obrazków:";
      // 
      // _txtImageHeight
      // 
      this._txtImageHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._txtImageHeight.EditValue = "";
      this._txtImageHeight.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
      this._txtImageHeight.Integer = null;
      this._txtImageHeight.Location = new System.Drawing.Point(334, 111);
      this._txtImageHeight.MaximumSize = new System.Drawing.Size(122, 22);
      this._txtImageHeight.MinimumSize = new System.Drawing.Size(122, 22);
      this._txtImageHeight.Name = "_txtImageHeight";
      this._txtImageHeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtImageHeight.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtImageHeight.Properties.Appearance.Options.UseBackColor = true;
      this._txtImageHeight.Properties.Appearance.Options.UseFont = true;
      this._txtImageHeight.Properties.Appearance.Options.UseForeColor = true;
      this._txtImageHeight.Size = new System.Drawing.Size(122, 20);
      this._txtImageHeight.TabIndex = 3;
      // 
      // _pb
      // 
      this._pb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_pb.BackgroundImage")));
      this._pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this._pb.Dock = System.Windows.Forms.DockStyle.Fill;
      this._pb.Location = new System.Drawing.Point(3, 3);
      this._pb.Name = "_pb";
      this._tlpDetails.SetRowSpan(this._pb, 7);
      this._pb.Size = new System.Drawing.Size(175, 176);
      this._pb.TabIndex = 9;
      this._pb.TabStop = false;
      // 
      // _lblImageWidth
      // 
      this._lblImageWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblImageWidth.Location = new System.Drawing.Point(505, 115);
      this._lblImageWidth.Name = "_lblImageWidth";
      this._lblImageWidth.Size = new System.Drawing.Size(101, 13);
      this._lblImageWidth.TabIndex = 8;
      this._lblImageWidth.Text = "Szerokość obrazków:";
      // 
      // _txtImageWidth
      // 
      this._txtImageWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._txtImageWidth.EditValue = "";
      this._txtImageWidth.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
      this._txtImageWidth.Integer = null;
      this._txtImageWidth.Location = new System.Drawing.Point(612, 111);
      this._txtImageWidth.MaximumSize = new System.Drawing.Size(122, 22);
      this._txtImageWidth.MinimumSize = new System.Drawing.Size(122, 22);
      this._txtImageWidth.Name = "_txtImageWidth";
      this._txtImageWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtImageWidth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtImageWidth.Properties.Appearance.Options.UseBackColor = true;
      this._txtImageWidth.Properties.Appearance.Options.UseFont = true;
      this._txtImageWidth.Properties.Appearance.Options.UseForeColor = true;
      this._txtImageWidth.Size = new System.Drawing.Size(122, 20);
      this._txtImageWidth.TabIndex = 4;
      // 
      // _lblCapacity
      // 
      this._lblCapacity.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblCapacity.Location = new System.Drawing.Point(273, 61);
      this._lblCapacity.Name = "_lblCapacity";
      this._lblCapacity.Size = new System.Drawing.Size(55, 13);
      this._lblCapacity.TabIndex = 2;
      this._lblCapacity.Text = "Pojemność:";
      // 
      // _txtCapacity
      // 
      this._txtCapacity.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._txtCapacity.EditValue = "";
      this._txtCapacity.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
      this._txtCapacity.Integer = null;
      this._txtCapacity.Location = new System.Drawing.Point(334, 57);
      this._txtCapacity.MaximumSize = new System.Drawing.Size(122, 22);
      this._txtCapacity.MinimumSize = new System.Drawing.Size(122, 22);
      this._txtCapacity.Name = "_txtCapacity";
      this._txtCapacity.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtCapacity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtCapacity.Properties.Appearance.Options.UseBackColor = true;
      this._txtCapacity.Properties.Appearance.Options.UseFont = true;
      this._txtCapacity.Properties.Appearance.Options.UseForeColor = true;
      this._txtCapacity.Size = new System.Drawing.Size(122, 20);
      this._txtCapacity.TabIndex = 2;
      // 
      // _lblRotatorEffect
      // 
      this._lblRotatorEffect.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblRotatorEffect.Location = new System.Drawing.Point(532, 61);
      this._lblRotatorEffect.Name = "_lblRotatorEffect";
      this._lblRotatorEffect.Size = new System.Drawing.Size(74, 13);
      this._lblRotatorEffect.TabIndex = 12;
      this._lblRotatorEffect.Text = "Efekt przejścia:";
      // 
      // _cmbRotatorEffect
      // 
      this._cmbRotatorEffect.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this._cmbRotatorEffect.Location = new System.Drawing.Point(612, 57);
      this._cmbRotatorEffect.Name = "_cmbRotatorEffect";
      this._cmbRotatorEffect.Size = new System.Drawing.Size(255, 21);
      this._cmbRotatorEffect.TabIndex = 13;
      // 
      // _lblAnimationSpeed
      // 
      this._lblAnimationSpeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblAnimationSpeed.Location = new System.Drawing.Point(240, 88);
      this._lblAnimationSpeed.Name = "_lblAnimationSpeed";
      this._lblAnimationSpeed.Size = new System.Drawing.Size(88, 13);
      this._lblAnimationSpeed.TabIndex = 14;
      this._lblAnimationSpeed.Text = "Prędkość animacji:";
      // 
      // _lblPauseTime
      // 
      this._lblPauseTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._lblPauseTime.Location = new System.Drawing.Point(537, 88);
      this._lblPauseTime.Name = "_lblPauseTime";
      this._lblPauseTime.Size = new System.Drawing.Size(69, 13);
      this._lblPauseTime.TabIndex = 15;
      this._lblPauseTime.Text = "Czas przerwy:";
      // 
      // _txtAnimationSpeed
      // 
      this._txtAnimationSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._txtAnimationSpeed.EditValue = "";
      this._txtAnimationSpeed.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
      this._txtAnimationSpeed.Integer = null;
      this._txtAnimationSpeed.Location = new System.Drawing.Point(334, 84);
      this._txtAnimationSpeed.MaximumSize = new System.Drawing.Size(122, 22);
      this._txtAnimationSpeed.MinimumSize = new System.Drawing.Size(122, 22);
      this._txtAnimationSpeed.Name = "_txtAnimationSpeed";
      this._txtAnimationSpeed.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtAnimationSpeed.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtAnimationSpeed.Properties.Appearance.Options.UseBackColor = true;
      this._txtAnimationSpeed.Properties.Appearance.Options.UseFont = true;
      this._txtAnimationSpeed.Properties.Appearance.Options.UseForeColor = true;
      this._txtAnimationSpeed.Size = new System.Drawing.Size(122, 20);
      this._txtAnimationSpeed.TabIndex = 16;
      // 
      // _txtPauseTime
      // 
      this._txtPauseTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this._txtPauseTime.EditValue = "";
      this._txtPauseTime.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
      this._txtPauseTime.Integer = null;
      this._txtPauseTime.Location = new System.Drawing.Point(612, 84);
      this._txtPauseTime.MaximumSize = new System.Drawing.Size(122, 22);
      this._txtPauseTime.MinimumSize = new System.Drawing.Size(122, 22);
      this._txtPauseTime.Name = "_txtPauseTime";
      this._txtPauseTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this._txtPauseTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this._txtPauseTime.Properties.Appearance.Options.UseBackColor = true;
      this._txtPauseTime.Properties.Appearance.Options.UseFont = true;
      this._txtPauseTime.Properties.Appearance.Options.UseForeColor = true;
      this._txtPauseTime.Size = new System.Drawing.Size(122, 20);
      this._txtPauseTime.TabIndex = 17;
      // 
      // UCRotatorImageSetEdit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._tlpDetails);
      this.Name = "UCRotatorImageSetEdit";
      this.Size = new System.Drawing.Size(870, 673);
      this._tlpDetails.ResumeLayout(false);
      this._tlpDetails.PerformLayout();
      this._tlpMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._dgvRotatorImage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._tcDetails)).EndInit();
      this._tcDetails.ResumeLayout(false);
      this._tpDetails.ResumeLayout(false);
      this._tlpSzcz.ResumeLayout(false);
      this._tlpSzcz.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._txtIDCHild.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtWWW.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtImageTargetURL.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._pnlFTP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtImageTitle.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtID.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtImageHeight.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._pb)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtImageWidth.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtCapacity.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtAnimationSpeed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtPauseTime.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpDetails;
    private Gemini.Core.WinForms.Controls.GLabel _lblID;
    private Gemini.Core.WinForms.Controls.GLabel _lblName;
    private Gemini.Core.WinForms.Controls.GTextBox _txtID;
    private Gemini.Core.WinForms.Controls.GTextBox _txtName;
    private Gemini.Core.WinForms.Controls.GTextBox _txtCapacity;
    private Gemini.Core.WinForms.Controls.GLabel _lblCapacity;
    private Gemini.Core.WinForms.Controls.GLabel _lblDescription;
    private Gemini.Core.WinForms.Controls.GMemoEdit _txtDescription;
    private Gemini.Core.WinForms.Controls.GLabel _lblImageHeight;
    private Gemini.Core.WinForms.Controls.GTextBox _txtImageHeight;
    private Gemini.Core.WinForms.Controls.GPictureBox _pb;
    private Gemini.Core.WinForms.Controls.GLabel _lblImageWidth;
    private Gemini.Core.WinForms.Controls.GTextBox _txtImageWidth;
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpMain;
    private Gemini.Core.WinForms.Controls.GDataGridView _dgvRotatorImage;
    private Gemini.Core.WinForms.Controls.GTabControl _tcDetails;
    private DevExpress.XtraTab.XtraTabPage _tpDetails;
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpSzcz;
    private Gemini.Core.WinForms.Controls.GButton _btnWWW;
    private Gemini.Core.WinForms.Controls.GLabel _lblChildID;
    private Gemini.Core.WinForms.Controls.GTextBox _txtIDCHild;
    private Gemini.Core.WinForms.Controls.GLabel _lblWebPage;
    private Gemini.Core.WinForms.Controls.GLabel _lblValidDateStart;
    private Gemini.Core.WinForms.Controls.GLabel _lblValidDateEnd;
    private Gemini.Core.WinForms.Controls.GDateTimeBox _dtValidDateStart;
    private Gemini.Core.WinForms.Controls.GDateTimeBox _dtValidDateEnd;
    private Gemini.Core.WinForms.Controls.GPanel _pnlFTP;
    private DevExpress.XtraTab.XtraTabPage _tpWWW;
    private Gemini.Core.WinForms.Controls.GTextBox _txtWWW;
    private Gemini.Core.WinForms.Controls.GLabel _lblManualRotatorURL;
    private Gemini.Core.WinForms.Controls.GTextBox _txtImageTargetURL;
    private Gemini.Core.WinForms.Controls.GLabel _lblRotatorImageDescription;
    private Gemini.Core.WinForms.Controls.GTextBox _txtImageTitle;
    private Gemini.Core.WinForms.Controls.GLabel _lblRotatorEffect;
    private Gemini.Core.WinForms.Controls.GComboBox _cmbRotatorEffect;
    private Gemini.Core.WinForms.Controls.GLabel _lblAnimationSpeed;
    private Gemini.Core.WinForms.Controls.GLabel _lblPauseTime;
    private Gemini.Core.WinForms.Controls.GTextBox _txtAnimationSpeed;
    private Gemini.Core.WinForms.Controls.GTextBox _txtPauseTime;
  }
}
