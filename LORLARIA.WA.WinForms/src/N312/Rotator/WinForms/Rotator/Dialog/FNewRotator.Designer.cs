namespace LORLARIA.WA.N312.Rotator.WinForms.Rotator.Dialog
{
    partial class FNewRotator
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
            this._tlp = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._lblPojemnosc = new Gemini.Core.WinForms.Controls.GLabel();
            this.tableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._btnOK = new Gemini.Core.WinForms.Controls.GButton();
            this._btnCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._lblName = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtValue = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblError = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtPojemnosc = new Gemini.Core.WinForms.Controls.GTextBox();
            this._tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPojemnosc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlp
            // 
            this._tlp.AutoSize = true;
            this._tlp.ColumnCount = 5;
            this._tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this._tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this._tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 383F));
            this._tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this._tlp.Controls.Add(this._pictureBox, 1, 1);
            this._tlp.Controls.Add(this._lblPojemnosc, 2, 2);
            this._tlp.Controls.Add(this.tableLayoutPanel1, 2, 4);
            this._tlp.Controls.Add(this._lblName, 2, 1);
            this._tlp.Controls.Add(this._txtValue, 3, 1);
            this._tlp.Controls.Add(this._lblError, 2, 3);
            this._tlp.Controls.Add(this._txtPojemnosc, 3, 2);
            this._tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlp.Location = new System.Drawing.Point(0, 0);
            this._tlp.Name = "_tlp";
            this._tlp.RowCount = 6;
            this._tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this._tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this._tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tlp.Size = new System.Drawing.Size(665, 166);
            this._tlp.TabIndex = 2;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImage = global::LORLARIA.WA.Resources.plus_128;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Location = new System.Drawing.Point(13, 12);
            this._pictureBox.Name = "_pictureBox";
            this._tlp.SetRowSpan(this._pictureBox, 5);
            this._pictureBox.Size = new System.Drawing.Size(122, 126);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _lblPojemnosc
            // 
            this._lblPojemnosc.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblPojemnosc.Location = new System.Drawing.Point(203, 53);
            this._lblPojemnosc.Name = "_lblPojemnosc";
            this._lblPojemnosc.Size = new System.Drawing.Size(73, 14);
            this._lblPojemnosc.TabIndex = 4;
            this._lblPojemnosc.Text = "Pojemność:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this._tlp.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this._btnOK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._btnCancel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(141, 114);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(518, 42);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(154, 7);
            this._btnOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 30);
            this._btnOK.TabIndex = 0;
            this._btnOK.Text = "OK";
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(264, 7);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 30);
            this._btnCancel.TabIndex = 1;
            this._btnCancel.Text = "Anuluj";
            // 
            // _lblName
            // 
            this._lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblName.Location = new System.Drawing.Point(228, 19);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(48, 14);
            this._lblName.TabIndex = 3;
            this._lblName.Text = "Nazwa:";
            // 
            // _txtValue
            // 
            this._txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtValue.EditValue = "";
            this._txtValue.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._txtValue.Integer = null;
            this._txtValue.Location = new System.Drawing.Point(282, 17);
            this._txtValue.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtValue.Name = "_txtValue";
            this._txtValue.Properties.Appearance.Options.UseBackColor = true;
            this._txtValue.Properties.Appearance.Options.UseFont = true;
            this._txtValue.Size = new System.Drawing.Size(377, 21);
            this._txtValue.TabIndex = 0;
            // 
            // _lblError
            // 
            this._lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this._tlp.SetColumnSpan(this._lblError, 2);
            this._lblError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblError.Location = new System.Drawing.Point(141, 80);
            this._lblError.Name = "_lblError";
            this._lblError.Size = new System.Drawing.Size(50, 14);
            this._lblError.TabIndex = 5;
            this._lblError.Text = "gLabel1";
            this._lblError.Visible = false;
            // 
            // _txtPojemnosc
            // 
            this._txtPojemnosc.EditValue = "";
            this._txtPojemnosc.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._txtPojemnosc.Integer = null;
            this._txtPojemnosc.Location = new System.Drawing.Point(282, 46);
            this._txtPojemnosc.Name = "_txtPojemnosc";
            this._txtPojemnosc.Properties.Appearance.Options.UseBackColor = true;
            this._txtPojemnosc.Properties.Appearance.Options.UseFont = true;
            this._txtPojemnosc.Size = new System.Drawing.Size(113, 21);
            this._txtPojemnosc.TabIndex = 1;
            // 
            // FNewRotator
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(665, 166);
            this.Controls.Add(this._tlp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FNewRotator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FNewRotator";
            this._tlp.ResumeLayout(false);
            this._tlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPojemnosc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlp;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _lblPojemnosc;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel tableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GButton _btnOK;
        private Gemini.Core.WinForms.Controls.GButton _btnCancel;
        private Gemini.Core.WinForms.Controls.GLabel _lblName;
        private Gemini.Core.WinForms.Controls.GTextBox _txtValue;
        private Gemini.Core.WinForms.Controls.GLabel _lblError;
        private Gemini.Core.WinForms.Controls.GTextBox _txtPojemnosc;
    }
}
