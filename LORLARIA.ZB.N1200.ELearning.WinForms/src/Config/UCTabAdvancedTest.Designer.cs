namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    partial class UCTabAdvancedTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxStart = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gftpControlImageStart = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gButtonEditDALStart = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gLabelCourseStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelAbbreviationStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelImageStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxAbbreviationStart = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gPictureBoxStart = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gGroupBoxEnd = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel4 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gftpControlImageEnd = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gTextBoxAbbreviationEnd = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gButtonEditDALEnd = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gLabelCourseEnd = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelAbbreviationEnd = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelImageEnd = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gPictureBoxEnd = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxStart)).BeginInit();
            this._gGroupBoxStart.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxEnd)).BeginInit();
            this._gGroupBoxEnd.SuspendLayout();
            this.gTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxStart, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxEnd, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 3;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(620, 469);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxStart
            // 
            this._gGroupBoxStart.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxStart.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxStart.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxStart.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxStart.AutoSize = true;
            this._gGroupBoxStart.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxStart.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxStart.Name = "_gGroupBoxStart";
            this._gGroupBoxStart.Size = new System.Drawing.Size(614, 157);
            this._gGroupBoxStart.TabIndex = 27;
            this._gGroupBoxStart.Text = "Test początkowy";
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gftpControlImageStart, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gButtonEditDALStart, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelCourseStart, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelAbbreviationStart, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelImageStart, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxAbbreviationStart, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gPictureBoxStart, 0, 3);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 4;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(610, 134);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gftpControlImageStart
            // 
            this._gftpControlImageStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlImageStart.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlImageStart.EditValue = "";
            this._gftpControlImageStart.FTPFile = null;
            this._gftpControlImageStart.ID = null;
            this._gftpControlImageStart.Location = new System.Drawing.Point(253, 55);
            this._gftpControlImageStart.Name = "_gftpControlImageStart";
            this._gftpControlImageStart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlImageStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlImageStart.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlImageStart.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlImageStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlImageStart.Properties.ReadOnly = true;
            this._gftpControlImageStart.Size = new System.Drawing.Size(354, 20);
            this._gftpControlImageStart.TabIndex = 63;
            // 
            // _gButtonEditDALStart
            // 
            this._gButtonEditDALStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALStart.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALStart.ID = null;
            this._gButtonEditDALStart.Location = new System.Drawing.Point(253, 3);
            this._gButtonEditDALStart.Name = "_gButtonEditDALStart";
            this._gButtonEditDALStart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALStart.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALStart.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALStart.Properties.ReadOnly = true;
            this._gButtonEditDALStart.Size = new System.Drawing.Size(354, 20);
            this._gButtonEditDALStart.TabIndex = 61;
            // 
            // _gLabelCourseStart
            // 
            this._gLabelCourseStart.AllowHtmlString = true;
            this._gLabelCourseStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCourseStart.Location = new System.Drawing.Point(222, 6);
            this._gLabelCourseStart.Name = "_gLabelCourseStart";
            this._gLabelCourseStart.Size = new System.Drawing.Size(25, 13);
            this._gLabelCourseStart.TabIndex = 0;
            this._gLabelCourseStart.Text = "Kurs:";
            // 
            // _gLabelAbbreviationStart
            // 
            this._gLabelAbbreviationStart.AllowHtmlString = true;
            this._gLabelAbbreviationStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAbbreviationStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelAbbreviationStart.Location = new System.Drawing.Point(165, 32);
            this._gLabelAbbreviationStart.Name = "_gLabelAbbreviationStart";
            this._gLabelAbbreviationStart.Size = new System.Drawing.Size(82, 13);
            this._gLabelAbbreviationStart.TabIndex = 33;
            this._gLabelAbbreviationStart.Text = "Nazwa skrócona:";
            // 
            // _gLabelImageStart
            // 
            this._gLabelImageStart.AllowHtmlString = true;
            this._gLabelImageStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImageStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelImageStart.Location = new System.Drawing.Point(209, 58);
            this._gLabelImageStart.Name = "_gLabelImageStart";
            this._gLabelImageStart.Size = new System.Drawing.Size(38, 13);
            this._gLabelImageStart.TabIndex = 34;
            this._gLabelImageStart.Text = "Grafika:";
            // 
            // _gTextBoxAbbreviationStart
            // 
            this._gTextBoxAbbreviationStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAbbreviationStart.EditValue = "";
            this._gTextBoxAbbreviationStart.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxAbbreviationStart.Integer = null;
            this._gTextBoxAbbreviationStart.Location = new System.Drawing.Point(253, 29);
            this._gTextBoxAbbreviationStart.Long = null;
            this._gTextBoxAbbreviationStart.Name = "_gTextBoxAbbreviationStart";
            this._gTextBoxAbbreviationStart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAbbreviationStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAbbreviationStart.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAbbreviationStart.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAbbreviationStart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAbbreviationStart.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAbbreviationStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAbbreviationStart.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAbbreviationStart.Size = new System.Drawing.Size(354, 20);
            this._gTextBoxAbbreviationStart.TabIndex = 62;
            // 
            // _gPictureBoxStart
            // 
            this.gTableLayoutPanel2.SetColumnSpan(this._gPictureBoxStart, 2);
            this._gPictureBoxStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxStart.Location = new System.Drawing.Point(3, 81);
            this._gPictureBoxStart.Name = "_gPictureBoxStart";
            this._gPictureBoxStart.Size = new System.Drawing.Size(604, 50);
            this._gPictureBoxStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxStart.TabIndex = 64;
            this._gPictureBoxStart.TabStop = false;
            // 
            // _gGroupBoxEnd
            // 
            this._gGroupBoxEnd.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxEnd.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxEnd.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxEnd.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxEnd.AutoSize = true;
            this._gGroupBoxEnd.Controls.Add(this.gTableLayoutPanel4);
            this._gGroupBoxEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxEnd.Location = new System.Drawing.Point(3, 166);
            this._gGroupBoxEnd.Name = "_gGroupBoxEnd";
            this._gGroupBoxEnd.Size = new System.Drawing.Size(614, 157);
            this._gGroupBoxEnd.TabIndex = 30;
            this._gGroupBoxEnd.Text = "Test końcowy";
            // 
            // gTableLayoutPanel4
            // 
            this.gTableLayoutPanel4.AutoSize = true;
            this.gTableLayoutPanel4.ColumnCount = 2;
            this.gTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel4.Controls.Add(this._gftpControlImageEnd, 1, 2);
            this.gTableLayoutPanel4.Controls.Add(this._gTextBoxAbbreviationEnd, 1, 1);
            this.gTableLayoutPanel4.Controls.Add(this._gButtonEditDALEnd, 1, 0);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelCourseEnd, 0, 0);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelAbbreviationEnd, 0, 1);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelImageEnd, 0, 2);
            this.gTableLayoutPanel4.Controls.Add(this._gPictureBoxEnd, 0, 3);
            this.gTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel4.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel4.Name = "gTableLayoutPanel4";
            this.gTableLayoutPanel4.RowCount = 4;
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.Size = new System.Drawing.Size(610, 134);
            this.gTableLayoutPanel4.TabIndex = 0;
            // 
            // _gftpControlImageEnd
            // 
            this._gftpControlImageEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlImageEnd.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlImageEnd.EditValue = "";
            this._gftpControlImageEnd.FTPFile = null;
            this._gftpControlImageEnd.ID = null;
            this._gftpControlImageEnd.Location = new System.Drawing.Point(253, 55);
            this._gftpControlImageEnd.Name = "_gftpControlImageEnd";
            this._gftpControlImageEnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlImageEnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlImageEnd.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlImageEnd.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlImageEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlImageEnd.Properties.ReadOnly = true;
            this._gftpControlImageEnd.Size = new System.Drawing.Size(354, 20);
            this._gftpControlImageEnd.TabIndex = 64;
            // 
            // _gTextBoxAbbreviationEnd
            // 
            this._gTextBoxAbbreviationEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAbbreviationEnd.EditValue = "";
            this._gTextBoxAbbreviationEnd.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxAbbreviationEnd.Integer = null;
            this._gTextBoxAbbreviationEnd.Location = new System.Drawing.Point(253, 29);
            this._gTextBoxAbbreviationEnd.Long = null;
            this._gTextBoxAbbreviationEnd.Name = "_gTextBoxAbbreviationEnd";
            this._gTextBoxAbbreviationEnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAbbreviationEnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAbbreviationEnd.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAbbreviationEnd.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAbbreviationEnd.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAbbreviationEnd.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAbbreviationEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAbbreviationEnd.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAbbreviationEnd.Size = new System.Drawing.Size(354, 20);
            this._gTextBoxAbbreviationEnd.TabIndex = 63;
            // 
            // _gButtonEditDALEnd
            // 
            this._gButtonEditDALEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALEnd.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALEnd.ID = null;
            this._gButtonEditDALEnd.Location = new System.Drawing.Point(253, 3);
            this._gButtonEditDALEnd.Name = "_gButtonEditDALEnd";
            this._gButtonEditDALEnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALEnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALEnd.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALEnd.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALEnd.Properties.ReadOnly = true;
            this._gButtonEditDALEnd.Size = new System.Drawing.Size(354, 20);
            this._gButtonEditDALEnd.TabIndex = 62;
            // 
            // _gLabelCourseEnd
            // 
            this._gLabelCourseEnd.AllowHtmlString = true;
            this._gLabelCourseEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCourseEnd.Location = new System.Drawing.Point(222, 6);
            this._gLabelCourseEnd.Name = "_gLabelCourseEnd";
            this._gLabelCourseEnd.Size = new System.Drawing.Size(25, 13);
            this._gLabelCourseEnd.TabIndex = 0;
            this._gLabelCourseEnd.Text = "Kurs:";
            // 
            // _gLabelAbbreviationEnd
            // 
            this._gLabelAbbreviationEnd.AllowHtmlString = true;
            this._gLabelAbbreviationEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAbbreviationEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelAbbreviationEnd.Location = new System.Drawing.Point(165, 32);
            this._gLabelAbbreviationEnd.Name = "_gLabelAbbreviationEnd";
            this._gLabelAbbreviationEnd.Size = new System.Drawing.Size(82, 13);
            this._gLabelAbbreviationEnd.TabIndex = 33;
            this._gLabelAbbreviationEnd.Text = "Nazwa skrócona:";
            // 
            // _gLabelImageEnd
            // 
            this._gLabelImageEnd.AllowHtmlString = true;
            this._gLabelImageEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImageEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelImageEnd.Location = new System.Drawing.Point(209, 58);
            this._gLabelImageEnd.Name = "_gLabelImageEnd";
            this._gLabelImageEnd.Size = new System.Drawing.Size(38, 13);
            this._gLabelImageEnd.TabIndex = 34;
            this._gLabelImageEnd.Text = "Grafika:";
            // 
            // _gPictureBoxEnd
            // 
            this.gTableLayoutPanel4.SetColumnSpan(this._gPictureBoxEnd, 2);
            this._gPictureBoxEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxEnd.Location = new System.Drawing.Point(3, 81);
            this._gPictureBoxEnd.Name = "_gPictureBoxEnd";
            this._gPictureBoxEnd.Size = new System.Drawing.Size(604, 50);
            this._gPictureBoxEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxEnd.TabIndex = 36;
            this._gPictureBoxEnd.TabStop = false;
            // 
            // UCTabAdvancedTest
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabAdvancedTest";
            this.Size = new System.Drawing.Size(620, 469);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxStart)).EndInit();
            this._gGroupBoxStart.ResumeLayout(false);
            this._gGroupBoxStart.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxEnd)).EndInit();
            this._gGroupBoxEnd.ResumeLayout(false);
            this._gGroupBoxEnd.PerformLayout();
            this.gTableLayoutPanel4.ResumeLayout(false);
            this.gTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxEnd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseStart;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxStart;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAbbreviationStart;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelImageStart;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxEnd;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel4;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseEnd;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAbbreviationEnd;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelImageEnd;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALStart;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviationStart;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlImageStart;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxStart;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxEnd;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviationEnd;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALEnd;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlImageEnd;
    }
}
