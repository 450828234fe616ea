using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.WinForms.Controls;

namespace LORLARIA.CM.N214.FTP.WinForms.Dialog
{
    partial class FNewFTPServer
    {
        private System.ComponentModel.IContainer components;
        private GTableLayoutPanel _tableLayoutPanel;
        private GPictureBox _pictureBox;
        private GTableLayoutPanel _tableLayoutPanelButtons;
        private GButton _buttonOK;
        private GButton _buttonCancel;
        private GLabel _labelFTPServerName;
        private GTextBox _textBoxFTPServerName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._tableLayoutPanel = new GTableLayoutPanel();
            this._pictureBox = new GPictureBox();
            this._tableLayoutPanelButtons = new GTableLayoutPanel();
            this._buttonCancel = new GButton();
            this._buttonOK = new GButton();
            this._labelFTPServerName = new GLabel();
            this._textBoxFTPServerName = new GTextBox();
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFTPServerName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.ColumnCount = 5;
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 134F));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85F));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 272F));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 2, 4);
            this._tableLayoutPanel.Controls.Add(this._labelFTPServerName, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._textBoxFTPServerName, 3, 2);
            this._tableLayoutPanel.Dock = DockStyle.Fill;
            this._tableLayoutPanel.Location = new Point(0, 0);
            this._tableLayoutPanel.Margin = new Padding(2, 3, 2, 3);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 6;
            this._tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this._tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this._tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this._tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this._tableLayoutPanel.RowStyles.Add(new RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            this._tableLayoutPanel.Size = new Size(506, 148);
            this._tableLayoutPanel.TabIndex = 0;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImageLayout = ImageLayout.Center;
            this._pictureBox.Image = LORLARIA.CM.Properties.Resources.ftp_sofware_up_128_hot;
            this._pictureBox.Location = new Point(10, 8);
            this._pictureBox.Margin = new Padding(2, 3, 2, 3);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 4);
            this._pictureBox.Size = new Size(130, 124);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _tableLayoutPanelButtons
            // 
            this._tableLayoutPanelButtons.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelButtons, 2);
            this._tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.Controls.Add(this._buttonOK, 0, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonCancel, 1, 0);
            this._tableLayoutPanelButtons.Dock = DockStyle.Fill;
            this._tableLayoutPanelButtons.Location = new Point(144, 91);
            this._tableLayoutPanelButtons.Margin = new Padding(2, 3, 2, 3);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new RowStyle());
            this._tableLayoutPanelButtons.Size = new Size(353, 42);
            this._tableLayoutPanelButtons.TabIndex = 1;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = AnchorStyles.Right;
            this._buttonOK.Cursor = Cursors.Hand;
            this._buttonOK.Location = new Point(97, 7);
            this._buttonOK.Margin = new Padding(4, 3, 4, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new Size(75, 28);
            this._buttonOK.TabIndex = 0;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = AnchorStyles.Left;
            this._buttonCancel.DialogResult = DialogResult.Cancel;
            this._buttonCancel.Location = new Point(180, 7);
            this._buttonCancel.Margin = new Padding(4, 3, 2, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new Size(75, 28);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _labelFTPServerName
            // 
            this._labelFTPServerName.Anchor = AnchorStyles.Right;
            this._labelFTPServerName.Location = new Point(146, 40);
            this._labelFTPServerName.Margin = new Padding(2, 3, 2, 3);
            this._labelFTPServerName.Name = "_labelFTPServerName";
            this._labelFTPServerName.Size = new Size(79, 13);
            this._labelFTPServerName.TabIndex = 2;
            this._labelFTPServerName.Text = "Nazwa serwera:";
            // 
            // _textBoxFTPServerName
            // 
            this._textBoxFTPServerName.Dock = DockStyle.Fill;
            this._textBoxFTPServerName.EditValue = "";
            this._textBoxFTPServerName.InputTypeMode = GTextBox.InputType.Text;
            this._textBoxFTPServerName.Integer = null;
            this._textBoxFTPServerName.Location = new Point(229, 36);
            this._textBoxFTPServerName.Long = null;
            this._textBoxFTPServerName.Margin = new Padding(2, 3, 2, 3);
            this._textBoxFTPServerName.Name = "_textBoxFTPServerName";
            this._textBoxFTPServerName.Properties.Appearance.BackColor = Color.White;
            this._textBoxFTPServerName.Properties.Appearance.ForeColor = Color.Black;
            this._textBoxFTPServerName.Properties.Appearance.Options.UseBackColor = true;
            this._textBoxFTPServerName.Properties.Appearance.Options.UseForeColor = true;
            this._textBoxFTPServerName.Size = new Size(268, 20);
            this._textBoxFTPServerName.TabIndex = 0;
            // 
            // FNewFTPServer
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new Size(506, 148);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewFTPServer";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nowy serwer FTP";
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFTPServerName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
