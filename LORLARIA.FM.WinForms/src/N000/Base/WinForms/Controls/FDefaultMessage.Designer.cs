namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    partial class FDefaultMessage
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
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gMemoEditMessage = new Gemini.Core.WinForms.Controls.GMemoEdit();
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.ColumnCount = 2;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._gMemoEditMessage, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._buttonOK, 1, 1);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 2;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(444, 211);
            this._tableLayoutPanel.TabIndex = 0;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImage = global::LORLARIA.FM.Images.Info_48x48;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBox.Location = new System.Drawing.Point(3, 3);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 2);
            this._pictureBox.Size = new System.Drawing.Size(74, 205);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _gMemoEditMessage
            // 
            this._gMemoEditMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditMessage.Location = new System.Drawing.Point(83, 3);
            this._gMemoEditMessage.Name = "_gMemoEditMessage";
            this._gMemoEditMessage.Properties.ReadOnly = true;
            this._gMemoEditMessage.Size = new System.Drawing.Size(358, 160);
            this._gMemoEditMessage.TabIndex = 1;
            this._gMemoEditMessage.TabStop = false;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Location = new System.Drawing.Point(341, 173);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(100, 30);
            this._buttonOK.TabIndex = 0;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // FDefaultMessage
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._buttonOK;
            this.ClientSize = new System.Drawing.Size(444, 211);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDefaultMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Komunikat";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditMessage.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditMessage;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
    }
}
