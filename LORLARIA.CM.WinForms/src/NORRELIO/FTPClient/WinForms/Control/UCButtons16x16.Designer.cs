namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control
{
    partial class UCButtons16x16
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gTableLayoutPanel1 = new global::Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._lblStatus = new global::Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._btnShow = new global::Gemini.Core.WinForms.Controls.GButton(this.components);
            this._lblMedia = new global::Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._btnAdd = new global::Gemini.Core.WinForms.Controls.GButton(this.components);
            this._btnRemove = new global::Gemini.Core.WinForms.Controls.GButton(this.components);
            this.gTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gTableLayoutPanel1.ColumnCount = 5;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.gTableLayoutPanel1.Controls.Add(this._lblStatus, 1, 0);
            this.gTableLayoutPanel1.Controls.Add(this._btnAdd, 2, 0);
            this.gTableLayoutPanel1.Controls.Add(this._btnRemove, 3, 0);
            this.gTableLayoutPanel1.Controls.Add(this._btnShow, 4, 0);
            this.gTableLayoutPanel1.Controls.Add(this._lblMedia, 0, 0);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.gTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 1;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(229, 25);
            this.gTableLayoutPanel1.TabIndex = 0;
            // 
            // _lblStatus
            // 
            this._lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblStatus.Location = new System.Drawing.Point(128, 3);
            this._lblStatus.Name = "_lblStatus";
            this._lblStatus.Size = new System.Drawing.Size(0, 14);
            this._lblStatus.TabIndex = 0;
            // 
            // _btnShow
            // 
            this._btnShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnShow.Image = global::LORLARIA.CM.Properties.Resources.Zoom_16x16;
            this._btnShow.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._btnShow.Location = new System.Drawing.Point(206, 3);
            this._btnShow.Name = "_btnShow";
            this._btnShow.Size = new System.Drawing.Size(20, 19);
            this._btnShow.TabIndex = 3;
            // 
            // _lblMedia
            // 
            this._lblMedia.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblMedia.Location = new System.Drawing.Point(62, 6);
            this._lblMedia.Name = "_lblMedia";
            this._lblMedia.Size = new System.Drawing.Size(60, 13);
            this._lblMedia.TabIndex = 4;
            this._lblMedia.Text = "Plik audio:";
            // 
            // _btnAdd
            // 
            this._btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnAdd.Image = global::LORLARIA.CM.Properties.Resources.Add_16x16;
            this._btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._btnAdd.Location = new System.Drawing.Point(154, 3);
            this._btnAdd.Name = "_btnAdd";
            this._btnAdd.Size = new System.Drawing.Size(20, 19);
            this._btnAdd.TabIndex = 1;
            // 
            // _btnRemove
            // 
            this._btnRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnRemove.Image = global::LORLARIA.CM.Properties.Resources.Remove_16x16;
            this._btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._btnRemove.Location = new System.Drawing.Point(180, 3);
            this._btnRemove.Name = "_btnRemove";
            this._btnRemove.Size = new System.Drawing.Size(20, 19);
            this._btnRemove.TabIndex = 2;
            // 
            // UCButtons16x16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gTableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCButtons16x16";
            this.Size = new System.Drawing.Size(229, 25);
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private global::Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel1;
        private global::Gemini.Core.WinForms.Controls.GLabel _lblStatus;
        private global::Gemini.Core.WinForms.Controls.GButton _btnAdd;
        private global::Gemini.Core.WinForms.Controls.GButton _btnRemove;
        private global::Gemini.Core.WinForms.Controls.GButton _btnShow;
        private global::Gemini.Core.WinForms.Controls.GLabel _lblMedia;
    }
}
