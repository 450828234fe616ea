namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    partial class ProgressForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelText = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gProgressBar = new Gemini.Core.WinForms.Controls.GProgressBar(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gProgressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.ColumnCount = 1;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._gLabelText, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._gProgressBar, 0, 1);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this._tableLayoutPanel.RowCount = 2;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(394, 88);
            this._tableLayoutPanel.TabIndex = 0;
            // 
            // _gLabelText
            // 
            this._gLabelText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gLabelText.Location = new System.Drawing.Point(13, 23);
            this._gLabelText.Name = "_gLabelText";
            this._gLabelText.Size = new System.Drawing.Size(0, 13);
            this._gLabelText.TabIndex = 0;
            // 
            // _gProgressBar
            // 
            this._gProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gProgressBar.Location = new System.Drawing.Point(13, 47);
            this._gProgressBar.Name = "_gProgressBar";
            this._gProgressBar.Size = new System.Drawing.Size(368, 28);
            this._gProgressBar.TabIndex = 1;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 88);
            this.ControlBox = false;
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gProgressBar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelText;
        private Gemini.Core.WinForms.Controls.GProgressBar _gProgressBar;
    }
}
