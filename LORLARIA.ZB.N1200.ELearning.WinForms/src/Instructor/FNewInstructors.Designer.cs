namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    partial class FNewInstructors
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewInstructors));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelCSVFile = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelSchool = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gButtonEditDALSchool = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gButtonEditFileCSV = new Gemini.Core.WinForms.Controls.GButtonEditFile(this.components);
            this._tableLayoutPanel.SuspendLayout();
            this._tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALSchool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditFileCSV.Properties)).BeginInit();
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
            this._tableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 3);
            this._tableLayoutPanel.Controls.Add(this._gLabelCSVFile, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gLabelSchool, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gButtonEditDALSchool, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._gButtonEditFileCSV, 2, 1);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 4;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(663, 137);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _tableLayoutPanelButtons
            // 
            this._tableLayoutPanelButtons.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelButtons, 2);
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.Controls.Add(this._buttonOK, 0, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonCancel, 1, 0);
            this._tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(133, 94);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(527, 40);
            this._tableLayoutPanelButtons.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(158, 5);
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
            this._buttonCancel.Location = new System.Drawing.Point(268, 5);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _gLabelCSVFile
            // 
            this._gLabelCSVFile.AllowHtmlString = true;
            this._gLabelCSVFile.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCSVFile.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelCSVFile.Location = new System.Drawing.Point(236, 32);
            this._gLabelCSVFile.Name = "_gLabelCSVFile";
            this._gLabelCSVFile.Size = new System.Drawing.Size(41, 13);
            this._gLabelCSVFile.TabIndex = 8;
            this._gLabelCSVFile.Text = "Plik CSV:";
            // 
            // _gLabelSchool
            // 
            this._gLabelSchool.AllowHtmlString = true;
            this._gLabelSchool.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSchool.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSchool.Location = new System.Drawing.Point(242, 6);
            this._gLabelSchool.Name = "_gLabelSchool";
            this._gLabelSchool.Size = new System.Drawing.Size(35, 13);
            this._gLabelSchool.TabIndex = 9;
            this._gLabelSchool.Text = "Szkoła:";
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.ZB.N1200.ELearning.WinForms.Resources.plus_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(0, 0);
            this._gPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._gPictureBox.Name = "_gPictureBox";
            this._tableLayoutPanel.SetRowSpan(this._gPictureBox, 4);
            this._gPictureBox.Size = new System.Drawing.Size(130, 137);
            this._gPictureBox.TabIndex = 0;
            this._gPictureBox.TabStop = false;
            // 
            // _gButtonEditDALSchool
            // 
            this._gButtonEditDALSchool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALSchool.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALSchool.ID = null;
            this._gButtonEditDALSchool.Location = new System.Drawing.Point(283, 3);
            this._gButtonEditDALSchool.Name = "_gButtonEditDALSchool";
            this._gButtonEditDALSchool.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALSchool.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALSchool.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALSchool.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALSchool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALSchool.Properties.ReadOnly = true;
            this._gButtonEditDALSchool.Size = new System.Drawing.Size(377, 20);
            this._gButtonEditDALSchool.TabIndex = 10;
            // 
            // _gButtonEditFileCSV
            // 
            this._gButtonEditFileCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditFileCSV.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditFileCSV.Location = new System.Drawing.Point(283, 29);
            this._gButtonEditFileCSV.Name = "_gButtonEditFileCSV";
            this._gButtonEditFileCSV.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditFileCSV.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditFileCSV.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditFileCSV.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditFileCSV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditFileCSV.Properties.ReadOnly = true;
            this._gButtonEditFileCSV.Size = new System.Drawing.Size(377, 20);
            this._gButtonEditFileCSV.TabIndex = 11;
            // 
            // FNewInstructors
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(663, 137);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewInstructors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy nauczyciel";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALSchool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditFileCSV.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCSVFile;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSchool;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALSchool;
        private Gemini.Core.WinForms.Controls.GButtonEditFile _gButtonEditFileCSV;
    }
}
