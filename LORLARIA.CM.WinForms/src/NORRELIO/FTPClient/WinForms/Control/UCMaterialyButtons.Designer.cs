namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control
{
    partial class UCMaterialyButtons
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._lblBaner = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._lblBanerStatus = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._btnBanerUpload = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._btnBanerRemove = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._btnBanerPokaz = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this._btnBanerUpload, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this._btnBanerRemove, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this._btnBanerPokaz, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this._lblBaner, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._lblBanerStatus, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(340, 34);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // _lblBaner
            // 
            this._lblBaner.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblBaner.Location = new System.Drawing.Point(75, 10);
            this._lblBaner.Name = "_lblBaner";
            this._lblBaner.Size = new System.Drawing.Size(28, 13);
            this._lblBaner.TabIndex = 3;
            this._lblBaner.Text = "Baner";
            // 
            // _lblBanerStatus
            // 
            this._lblBanerStatus.Appearance.Image = global::LORLARIA.CM.Properties.Resources.Ok_24x24;
            this._lblBanerStatus.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._lblBanerStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._lblBanerStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._lblBanerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblBanerStatus.Location = new System.Drawing.Point(109, 3);
            this._lblBanerStatus.Name = "_lblBanerStatus";
            this._lblBanerStatus.Size = new System.Drawing.Size(78, 28);
            this._lblBanerStatus.TabIndex = 4;
            this._lblBanerStatus.Text = "brak";
            // 
            // _btnBanerUpload
            // 
            this._btnBanerUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnBanerUpload.Image = global::LORLARIA.CM.Properties.Resources.Add_24x24;
            this._btnBanerUpload.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._btnBanerUpload.Location = new System.Drawing.Point(193, 3);
            this._btnBanerUpload.Name = "_btnBanerUpload";
            this._btnBanerUpload.Size = new System.Drawing.Size(44, 28);
            this._btnBanerUpload.TabIndex = 0;
            // 
            // _btnBanerRemove
            // 
            this._btnBanerRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnBanerRemove.Image = global::LORLARIA.CM.Properties.Resources.Remove_24x24;
            this._btnBanerRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._btnBanerRemove.Location = new System.Drawing.Point(243, 3);
            this._btnBanerRemove.Name = "_btnBanerRemove";
            this._btnBanerRemove.Size = new System.Drawing.Size(44, 28);
            this._btnBanerRemove.TabIndex = 1;
            // 
            // _btnBanerPokaz
            // 
            this._btnBanerPokaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnBanerPokaz.Image = global::LORLARIA.CM.Properties.Resources.zoom_24;
            this._btnBanerPokaz.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._btnBanerPokaz.Location = new System.Drawing.Point(293, 3);
            this._btnBanerPokaz.Name = "_btnBanerPokaz";
            this._btnBanerPokaz.Size = new System.Drawing.Size(44, 28);
            this._btnBanerPokaz.TabIndex = 2;
            // 
            // UCMaterialyButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCMaterialyButtons";
            this.Size = new System.Drawing.Size(340, 34);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GButton _btnBanerUpload;
        private Gemini.Core.WinForms.Controls.GButton _btnBanerRemove;
        private Gemini.Core.WinForms.Controls.GButton _btnBanerPokaz;
        private Gemini.Core.WinForms.Controls.GLabel _lblBaner;
        private Gemini.Core.WinForms.Controls.GLabel _lblBanerStatus;
    }
}
