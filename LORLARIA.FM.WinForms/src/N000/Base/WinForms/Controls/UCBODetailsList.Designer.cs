using Gemini.Core.WinForms.Controls;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    partial class UCBODetailsList<S>
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SplitContainerControl _splitContainerControl;
        private GTableLayoutPanel _gTableLayoutPanel;
        private GPictureBox _gPictureBox;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private GTabControl _gTabControl;
        private GDataGridView _gDataGridView;
        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this._gDataGridView = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gTabControl = new Gemini.Core.WinForms.Controls.GTabControl(this.components);
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainerControl)).BeginInit();
            this._splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).BeginInit();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTabControl)).BeginInit();
            this._gTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _splitContainerControl
            // 
            this._splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this._splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this._splitContainerControl.Name = "_splitContainerControl";
            // 
            // _splitContainerControl.Panel1
            // 
            this._splitContainerControl.Panel1.Controls.Add(this._gDataGridView);
            this._splitContainerControl.Panel1.Text = "Panel1";
            // 
            // _splitContainerControl.Panel2
            // 
            this._splitContainerControl.Panel2.Controls.Add(this._gTableLayoutPanel);
            this._splitContainerControl.Panel2.Text = "Panel2";
            this._splitContainerControl.Size = new System.Drawing.Size(781, 567);
            this._splitContainerControl.SplitterPosition = 217;
            this._splitContainerControl.TabIndex = 0;
            this._splitContainerControl.Text = "splitContainerControl1";
            // 
            // _gDataGridView
            // 
            this._gDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridView.Location = new System.Drawing.Point(0, 0);
            this._gDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this._gDataGridView.Name = "_gDataGridView";
            this._gDataGridView.Size = new System.Drawing.Size(217, 567);
            this._gDataGridView.TabIndex = 0;
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 2;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTabControl, 1, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(559, 567);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gPictureBox.Size = new System.Drawing.Size(124, 50);
            this._gPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._gPictureBox.TabIndex = 0;
            this._gPictureBox.TabStop = false;
            // 
            // _gTabControl
            // 
            this._gTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTabControl.Location = new System.Drawing.Point(133, 3);
            this._gTabControl.Name = "_gTabControl";
            this._gTabControl.SelectedTabPage = this.xtraTabPage1;
            this._gTabControl.Size = new System.Drawing.Size(423, 561);
            this._gTabControl.TabIndex = 1;
            this._gTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(417, 533);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(222, 533);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // UCList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainerControl);
            this.Name = "UCList";
            this.Size = new System.Drawing.Size(781, 567);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainerControl)).EndInit();
            this._splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).EndInit();
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTabControl)).EndInit();
            this._gTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
