namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components {
    partial class UCMovingBoxPoints {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            _gButtonAddBox.Click -= new System.EventHandler(ButtonAddBox_Click);

            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMovingBoxPoints));
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gPanel = new Gemini.Core.WinForms.Controls.GPanel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gButtonAddBox = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gftpControl = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPanel)).BeginInit();
            this._gPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 2;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBox, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonAddBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gftpControl, 1, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(267, 262);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DarkRed;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gTableLayoutPanel.SetColumnSpan(this._gGroupBox, 2);
            this._gGroupBox.Controls.Add(this._gPanel);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 29);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.Size = new System.Drawing.Size(261, 230);
            this._gGroupBox.TabIndex = 3;
            this._gGroupBox.Text = "Ilustracja";
            // 
            // _gPanel
            // 
            this._gPanel.Controls.Add(this._gPictureBox);
            this._gPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPanel.Location = new System.Drawing.Point(2, 21);
            this._gPanel.Name = "_gPanel";
            this._gPanel.Size = new System.Drawing.Size(257, 207);
            this._gPanel.TabIndex = 0;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("_gPictureBox.InitialImage")));
            this._gPictureBox.Location = new System.Drawing.Point(2, 2);
            this._gPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._gPictureBox.Name = "_gPictureBox";
            this._gPictureBox.Size = new System.Drawing.Size(253, 203);
            this._gPictureBox.TabIndex = 2;
            this._gPictureBox.TabStop = false;
            // 
            // _gButtonAddBox
            // 
            this._gButtonAddBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonAddBox.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Add;
            this._gButtonAddBox.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonAddBox.Location = new System.Drawing.Point(1, 3);
            this._gButtonAddBox.Margin = new System.Windows.Forms.Padding(0);
            this._gButtonAddBox.Name = "_gButtonAddBox";
            this._gButtonAddBox.Size = new System.Drawing.Size(20, 20);
            this._gButtonAddBox.TabIndex = 0;
            this._gButtonAddBox.Click += new System.EventHandler(this.ButtonAddBox_Click);
            // 
            // _gftpControl
            // 
            this._gftpControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControl.EditValue = "";
            this._gftpControl.FTPFile = null;
            this._gftpControl.ID = null;
            this._gftpControl.Location = new System.Drawing.Point(25, 3);
            this._gftpControl.Name = "_gftpControl";
            this._gftpControl.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControl.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControl.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControl.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControl.Properties.ReadOnly = true;
            this._gftpControl.Size = new System.Drawing.Size(239, 20);
            this._gftpControl.TabIndex = 4;
            // 
            // UCMovingBoxPoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCMovingBoxPoints";
            this.Size = new System.Drawing.Size(267, 262);
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPanel)).EndInit();
            this._gPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GButton _gButtonAddBox;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GPanel _gPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private CM.N214.FTP.WinForms.GFTPControl _gftpControl;
    }
}
