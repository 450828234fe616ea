namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config {
	partial class UCTabAvatar {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() { 
            this.components = new System.ComponentModel.Container();
            this._gTableLayout = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxResolve = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelResolve = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gftpControlResolve = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gPictureBoxResolve = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gLabelResolve = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelTextResolve = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gMemoEditResolve = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gGroupBoxCheck = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelCheck = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gftpControlCheck = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gPictureBoxCheck = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gLabelCheck = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelTextCheck = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gMemoEditCheck = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelGrid = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelWidth = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxWidth = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gGroupBoxLoad = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelLoad = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gPictureBoxLoad = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gftpControlLoad = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gLabelImage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelTextLoad = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gMemoEditLoad = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxResolve)).BeginInit();
            this._gGroupBoxResolve.SuspendLayout();
            this._gTableLayoutPanelResolve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlResolve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxResolve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditResolve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCheck)).BeginInit();
            this._gGroupBoxCheck.SuspendLayout();
            this._gTableLayoutPanelCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxLoad)).BeginInit();
            this._gGroupBoxLoad.SuspendLayout();
            this._gTableLayoutPanelLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditLoad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayout
            // 
            this._gTableLayout.ColumnCount = 1;
            this._gTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayout.Controls.Add(this._gGroupBoxResolve, 0, 3);
            this._gTableLayout.Controls.Add(this._gGroupBoxCheck, 0, 2);
            this._gTableLayout.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayout.Controls.Add(this._gGroupBoxLoad, 0, 1);
            this._gTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayout.Location = new System.Drawing.Point(0, 0);
            this._gTableLayout.Name = "_gTableLayout";
            this._gTableLayout.RowCount = 5;
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayout.Size = new System.Drawing.Size(790, 469);
            this._gTableLayout.TabIndex = 1;
            // 
            // _gGroupBoxResolve
            // 
            this._gGroupBoxResolve.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxResolve.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxResolve.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxResolve.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxResolve.AutoSize = true;
            this._gGroupBoxResolve.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxResolve.Controls.Add(this._gTableLayoutPanelResolve);
            this._gGroupBoxResolve.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxResolve.Location = new System.Drawing.Point(3, 309);
            this._gGroupBoxResolve.Name = "_gGroupBoxResolve";
            this._gGroupBoxResolve.Size = new System.Drawing.Size(784, 129);
            this._gGroupBoxResolve.TabIndex = 30;
            this._gGroupBoxResolve.Text = "Rozwiązanie ćwiczenia";
            // 
            // _gTableLayoutPanelResolve
            // 
            this._gTableLayoutPanelResolve.AutoSize = true;
            this._gTableLayoutPanelResolve.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelResolve.ColumnCount = 3;
            this._gTableLayoutPanelResolve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelResolve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this._gTableLayoutPanelResolve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this._gTableLayoutPanelResolve.Controls.Add(this._gftpControlResolve, 1, 0);
            this._gTableLayoutPanelResolve.Controls.Add(this._gPictureBoxResolve, 2, 0);
            this._gTableLayoutPanelResolve.Controls.Add(this._gLabelResolve, 0, 0);
            this._gTableLayoutPanelResolve.Controls.Add(this._gLabelTextResolve, 0, 1);
            this._gTableLayoutPanelResolve.Controls.Add(this._gMemoEditResolve, 1, 1);
            this._gTableLayoutPanelResolve.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelResolve.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelResolve.Name = "_gTableLayoutPanelResolve";
            this._gTableLayoutPanelResolve.RowCount = 2;
            this._gTableLayoutPanelResolve.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelResolve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._gTableLayoutPanelResolve.Size = new System.Drawing.Size(780, 106);
            this._gTableLayoutPanelResolve.TabIndex = 0;
            // 
            // _gftpControlResolve
            // 
            this._gftpControlResolve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlResolve.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlResolve.EditValue = "";
            this._gftpControlResolve.FTPFile = null;
            this._gftpControlResolve.ID = null;
            this._gftpControlResolve.Location = new System.Drawing.Point(153, 3);
            this._gftpControlResolve.Name = "_gftpControlResolve";
            this._gftpControlResolve.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlResolve.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlResolve.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlResolve.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlResolve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlResolve.Properties.ReadOnly = true;
            this._gftpControlResolve.Size = new System.Drawing.Size(372, 20);
            this._gftpControlResolve.TabIndex = 58;
            // 
            // _gPictureBoxResolve
            // 
            this._gPictureBoxResolve.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxResolve.Location = new System.Drawing.Point(531, 3);
            this._gPictureBoxResolve.Name = "_gPictureBoxResolve";
            this._gTableLayoutPanelResolve.SetRowSpan(this._gPictureBoxResolve, 2);
            this._gPictureBoxResolve.Size = new System.Drawing.Size(246, 100);
            this._gPictureBoxResolve.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxResolve.TabIndex = 2;
            this._gPictureBoxResolve.TabStop = false;
            // 
            // _gLabelResolve
            // 
            this._gLabelResolve.AllowHtmlString = true;
            this._gLabelResolve.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelResolve.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelResolve.Location = new System.Drawing.Point(109, 6);
            this._gLabelResolve.Name = "_gLabelResolve";
            this._gLabelResolve.Size = new System.Drawing.Size(38, 13);
            this._gLabelResolve.TabIndex = 1;
            this._gLabelResolve.Text = "Grafika:";
            // 
            // _gLabelTextResolve
            // 
            this._gLabelTextResolve.AllowHtmlString = true;
            this._gLabelTextResolve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelTextResolve.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelTextResolve.Location = new System.Drawing.Point(121, 29);
            this._gLabelTextResolve.Name = "_gLabelTextResolve";
            this._gLabelTextResolve.Size = new System.Drawing.Size(26, 13);
            this._gLabelTextResolve.TabIndex = 59;
            this._gLabelTextResolve.Text = "Tekst";
            // 
            // _gMemoEditResolve
            // 
            this._gMemoEditResolve.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditResolve.Location = new System.Drawing.Point(153, 29);
            this._gMemoEditResolve.Name = "_gMemoEditResolve";
            this._gMemoEditResolve.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditResolve.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditResolve.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditResolve.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditResolve.Size = new System.Drawing.Size(372, 74);
            this._gMemoEditResolve.TabIndex = 60;
            // 
            // _gGroupBoxCheck
            // 
            this._gGroupBoxCheck.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCheck.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxCheck.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCheck.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCheck.AutoSize = true;
            this._gGroupBoxCheck.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxCheck.Controls.Add(this._gTableLayoutPanelCheck);
            this._gGroupBoxCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCheck.Location = new System.Drawing.Point(3, 174);
            this._gGroupBoxCheck.Name = "_gGroupBoxCheck";
            this._gGroupBoxCheck.Size = new System.Drawing.Size(784, 129);
            this._gGroupBoxCheck.TabIndex = 29;
            this._gGroupBoxCheck.Text = "Sprawdzenie ćwiczenia";
            // 
            // _gTableLayoutPanelCheck
            // 
            this._gTableLayoutPanelCheck.AutoSize = true;
            this._gTableLayoutPanelCheck.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelCheck.ColumnCount = 3;
            this._gTableLayoutPanelCheck.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelCheck.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this._gTableLayoutPanelCheck.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this._gTableLayoutPanelCheck.Controls.Add(this._gftpControlCheck, 1, 0);
            this._gTableLayoutPanelCheck.Controls.Add(this._gPictureBoxCheck, 2, 0);
            this._gTableLayoutPanelCheck.Controls.Add(this._gLabelCheck, 0, 0);
            this._gTableLayoutPanelCheck.Controls.Add(this._gLabelTextCheck, 0, 1);
            this._gTableLayoutPanelCheck.Controls.Add(this._gMemoEditCheck, 1, 1);
            this._gTableLayoutPanelCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelCheck.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelCheck.Name = "_gTableLayoutPanelCheck";
            this._gTableLayoutPanelCheck.RowCount = 2;
            this._gTableLayoutPanelCheck.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._gTableLayoutPanelCheck.Size = new System.Drawing.Size(780, 106);
            this._gTableLayoutPanelCheck.TabIndex = 0;
            // 
            // _gftpControlCheck
            // 
            this._gftpControlCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlCheck.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlCheck.EditValue = "";
            this._gftpControlCheck.FTPFile = null;
            this._gftpControlCheck.ID = null;
            this._gftpControlCheck.Location = new System.Drawing.Point(153, 3);
            this._gftpControlCheck.Name = "_gftpControlCheck";
            this._gftpControlCheck.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlCheck.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlCheck.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlCheck.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlCheck.Properties.ReadOnly = true;
            this._gftpControlCheck.Size = new System.Drawing.Size(372, 20);
            this._gftpControlCheck.TabIndex = 58;
            // 
            // _gPictureBoxCheck
            // 
            this._gPictureBoxCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxCheck.Location = new System.Drawing.Point(531, 3);
            this._gPictureBoxCheck.Name = "_gPictureBoxCheck";
            this._gTableLayoutPanelCheck.SetRowSpan(this._gPictureBoxCheck, 2);
            this._gPictureBoxCheck.Size = new System.Drawing.Size(246, 100);
            this._gPictureBoxCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxCheck.TabIndex = 2;
            this._gPictureBoxCheck.TabStop = false;
            // 
            // _gLabelCheck
            // 
            this._gLabelCheck.AllowHtmlString = true;
            this._gLabelCheck.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCheck.Location = new System.Drawing.Point(109, 6);
            this._gLabelCheck.Name = "_gLabelCheck";
            this._gLabelCheck.Size = new System.Drawing.Size(38, 13);
            this._gLabelCheck.TabIndex = 1;
            this._gLabelCheck.Text = "Grafika:";
            // 
            // _gLabelTextCheck
            // 
            this._gLabelTextCheck.AllowHtmlString = true;
            this._gLabelTextCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelTextCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelTextCheck.Location = new System.Drawing.Point(121, 29);
            this._gLabelTextCheck.Name = "_gLabelTextCheck";
            this._gLabelTextCheck.Size = new System.Drawing.Size(26, 13);
            this._gLabelTextCheck.TabIndex = 59;
            this._gLabelTextCheck.Text = "Tekst";
            // 
            // _gMemoEditCheck
            // 
            this._gMemoEditCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditCheck.Location = new System.Drawing.Point(153, 29);
            this._gMemoEditCheck.Name = "_gMemoEditCheck";
            this._gMemoEditCheck.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditCheck.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditCheck.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditCheck.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditCheck.Size = new System.Drawing.Size(372, 74);
            this._gMemoEditCheck.TabIndex = 60;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanelGrid);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 30);
            this._gGroupBox.TabIndex = 27;
            // 
            // _gTableLayoutPanelGrid
            // 
            this._gTableLayoutPanelGrid.AutoSize = true;
            this._gTableLayoutPanelGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelGrid.ColumnCount = 2;
            this._gTableLayoutPanelGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelGrid.Controls.Add(this._gLabelWidth, 0, 0);
            this._gTableLayoutPanelGrid.Controls.Add(this._gTextBoxWidth, 1, 0);
            this._gTableLayoutPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelGrid.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelGrid.Name = "_gTableLayoutPanelGrid";
            this._gTableLayoutPanelGrid.RowCount = 1;
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelGrid.Size = new System.Drawing.Size(780, 26);
            this._gTableLayoutPanelGrid.TabIndex = 0;
            // 
            // _gLabelWidth
            // 
            this._gLabelWidth.AllowHtmlString = true;
            this._gLabelWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelWidth.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelWidth.Location = new System.Drawing.Point(54, 6);
            this._gLabelWidth.Name = "_gLabelWidth";
            this._gLabelWidth.Size = new System.Drawing.Size(93, 13);
            this._gLabelWidth.TabIndex = 0;
            this._gLabelWidth.Text = "Szerokość obszaru:";
            // 
            // _gTextBoxWidth
            // 
            this._gTextBoxWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxWidth.EditValue = "";
            this._gTextBoxWidth.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
            this._gTextBoxWidth.Integer = null;
            this._gTextBoxWidth.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxWidth.Long = null;
            this._gTextBoxWidth.Name = "_gTextBoxWidth";
            this._gTextBoxWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxWidth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxWidth.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxWidth.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxWidth.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxWidth.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxWidth.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxWidth.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxWidth.Size = new System.Drawing.Size(48, 20);
            this._gTextBoxWidth.TabIndex = 3;
            // 
            // _gGroupBoxLoad
            // 
            this._gGroupBoxLoad.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxLoad.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxLoad.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxLoad.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxLoad.AutoSize = true;
            this._gGroupBoxLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxLoad.Controls.Add(this._gTableLayoutPanelLoad);
            this._gGroupBoxLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxLoad.Location = new System.Drawing.Point(3, 39);
            this._gGroupBoxLoad.Name = "_gGroupBoxLoad";
            this._gGroupBoxLoad.Size = new System.Drawing.Size(784, 129);
            this._gGroupBoxLoad.TabIndex = 28;
            this._gGroupBoxLoad.Text = "Załadowanie ćwiczenia";
            // 
            // _gTableLayoutPanelLoad
            // 
            this._gTableLayoutPanelLoad.AutoSize = true;
            this._gTableLayoutPanelLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelLoad.ColumnCount = 3;
            this._gTableLayoutPanelLoad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelLoad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this._gTableLayoutPanelLoad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this._gTableLayoutPanelLoad.Controls.Add(this._gftpControlLoad, 1, 0);
            this._gTableLayoutPanelLoad.Controls.Add(this._gPictureBoxLoad, 2, 0);
            this._gTableLayoutPanelLoad.Controls.Add(this._gLabelImage, 0, 0);
            this._gTableLayoutPanelLoad.Controls.Add(this._gLabelTextLoad, 0, 1);
            this._gTableLayoutPanelLoad.Controls.Add(this._gMemoEditLoad, 1, 1);
            this._gTableLayoutPanelLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelLoad.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelLoad.Name = "_gTableLayoutPanelLoad";
            this._gTableLayoutPanelLoad.RowCount = 2;
            this._gTableLayoutPanelLoad.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelLoad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._gTableLayoutPanelLoad.Size = new System.Drawing.Size(780, 106);
            this._gTableLayoutPanelLoad.TabIndex = 0;
            // 
            // _gPictureBoxLoad
            // 
            this._gPictureBoxLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxLoad.Location = new System.Drawing.Point(531, 3);
            this._gPictureBoxLoad.Name = "_gPictureBoxLoad";
            this._gTableLayoutPanelLoad.SetRowSpan(this._gPictureBoxLoad, 2);
            this._gPictureBoxLoad.Size = new System.Drawing.Size(246, 100);
            this._gPictureBoxLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxLoad.TabIndex = 2;
            this._gPictureBoxLoad.TabStop = false;
            // 
            // _gftpControlLoad
            // 
            this._gftpControlLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlLoad.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlLoad.EditValue = "";
            this._gftpControlLoad.FTPFile = null;
            this._gftpControlLoad.ID = null;
            this._gftpControlLoad.Location = new System.Drawing.Point(153, 3);
            this._gftpControlLoad.Name = "_gftpControlLoad";
            this._gftpControlLoad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlLoad.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlLoad.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlLoad.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlLoad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlLoad.Properties.ReadOnly = true;
            this._gftpControlLoad.Size = new System.Drawing.Size(372, 20);
            this._gftpControlLoad.TabIndex = 58;
            // 
            // _gLabelImage
            // 
            this._gLabelImage.AllowHtmlString = true;
            this._gLabelImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImage.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelImage.Location = new System.Drawing.Point(109, 6);
            this._gLabelImage.Name = "_gLabelImage";
            this._gLabelImage.Size = new System.Drawing.Size(38, 13);
            this._gLabelImage.TabIndex = 1;
            this._gLabelImage.Text = "Grafika:";
            // 
            // _gLabelTextLoad
            // 
            this._gLabelTextLoad.AllowHtmlString = true;
            this._gLabelTextLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelTextLoad.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelTextLoad.Location = new System.Drawing.Point(121, 29);
            this._gLabelTextLoad.Name = "_gLabelTextLoad";
            this._gLabelTextLoad.Size = new System.Drawing.Size(26, 13);
            this._gLabelTextLoad.TabIndex = 59;
            this._gLabelTextLoad.Text = "Tekst";
            // 
            // _gMemoEditLoad
            // 
            this._gMemoEditLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditLoad.Location = new System.Drawing.Point(153, 29);
            this._gMemoEditLoad.Name = "_gMemoEditLoad";
            this._gMemoEditLoad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditLoad.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditLoad.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditLoad.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditLoad.Size = new System.Drawing.Size(372, 74);
            this._gMemoEditLoad.TabIndex = 60;
            // 
            // UCTabAvatar
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayout);
            this.Name = "UCTabAvatar";
            this.Size = new System.Drawing.Size(790, 469);
            this._gTableLayout.ResumeLayout(false);
            this._gTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxResolve)).EndInit();
            this._gGroupBoxResolve.ResumeLayout(false);
            this._gGroupBoxResolve.PerformLayout();
            this._gTableLayoutPanelResolve.ResumeLayout(false);
            this._gTableLayoutPanelResolve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlResolve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxResolve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditResolve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCheck)).EndInit();
            this._gGroupBoxCheck.ResumeLayout(false);
            this._gGroupBoxCheck.PerformLayout();
            this._gTableLayoutPanelCheck.ResumeLayout(false);
            this._gTableLayoutPanelCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanelGrid.ResumeLayout(false);
            this._gTableLayoutPanelGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxLoad)).EndInit();
            this._gGroupBoxLoad.ResumeLayout(false);
            this._gGroupBoxLoad.PerformLayout();
            this._gTableLayoutPanelLoad.ResumeLayout(false);
            this._gTableLayoutPanelLoad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditLoad.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayout;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelGrid;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelWidth;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelImage;
		private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxLoad;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxWidth;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlLoad;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxLoad;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelLoad;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelTextLoad;
		private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditLoad;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCheck;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelCheck;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlCheck;
		private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxCheck;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelCheck;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelTextCheck;
		private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditCheck;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxResolve;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelResolve;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlResolve;
		private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxResolve;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelResolve;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelTextResolve;
		private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditResolve;
	}
}
