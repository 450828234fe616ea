namespace LORLARIA.GM.N612.Forum.WinForms.Dialog
{
    partial class FNewForumElement
    {
        /// <summary>
        /// Kontener komponentów
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zwolnij zasoby
        /// </summary>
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
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._lblError = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtIconURL = new Gemini.Core.WinForms.Controls.GTextBox();
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this.tableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._btnOK = new Gemini.Core.WinForms.Controls.GButton();
            this._btnCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._lblForumElementName = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblForumElementIconURL = new Gemini.Core.WinForms.Controls.GLabel();
            this._btnPath = new Gemini.Core.WinForms.Controls.GButton();
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtIconURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.ColumnCount = 6;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 323F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this._tableLayoutPanel.Controls.Add(this._lblError, 2, 3);
            this._tableLayoutPanel.Controls.Add(this._txtIconURL, 3, 2);
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 1, 1);
            this._tableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 2, 4);
            this._tableLayoutPanel.Controls.Add(this._lblForumElementName, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._txtName, 3, 1);
            this._tableLayoutPanel.Controls.Add(this._lblForumElementIconURL, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._btnPath, 4, 2);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 6;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.Size = new System.Drawing.Size(674, 165);
            this._tableLayoutPanel.TabIndex = 3;
            // 
            // _lblError
            // 
            this._lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this._tableLayoutPanel.SetColumnSpan(this._lblError, 3);
            this._lblError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblError.Location = new System.Drawing.Point(141, 80);
            this._lblError.Name = "_lblError";
            this._lblError.Size = new System.Drawing.Size(50, 14);
            this._lblError.TabIndex = 7;
            this._lblError.Text = "gLabel1";
            this._lblError.Visible = false;
            // 
            // _txtIconURL
            // 
            this._txtIconURL.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtIconURL.EditValue = "";
            this._txtIconURL.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._txtIconURL.Integer = null;
            this._txtIconURL.Location = new System.Drawing.Point(282, 51);
            this._txtIconURL.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtIconURL.Name = "_txtIconURL";
            this._txtIconURL.Properties.Appearance.Options.UseBackColor = true;
            this._txtIconURL.Properties.Appearance.Options.UseFont = true;
            this._txtIconURL.Properties.ReadOnly = true;
            this._txtIconURL.Size = new System.Drawing.Size(317, 21);
            this._txtIconURL.TabIndex = 1;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pictureBox.Location = new System.Drawing.Point(13, 12);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 5);
            this._pictureBox.Size = new System.Drawing.Size(122, 144);
            this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this.tableLayoutPanel1, 3);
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
            this.tableLayoutPanel1.TabIndex = 3;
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
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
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
            // _lblForumElementName
            // 
            this._lblForumElementName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumElementName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblForumElementName.Location = new System.Drawing.Point(228, 19);
            this._lblForumElementName.Name = "_lblForumElementName";
            this._lblForumElementName.Size = new System.Drawing.Size(48, 14);
            this._lblForumElementName.TabIndex = 1;
            this._lblForumElementName.Text = "Nazwa:";
            // 
            // _txtName
            // 
            this._tableLayoutPanel.SetColumnSpan(this._txtName, 2);
            this._txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtName.EditValue = "";
            this._txtName.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._txtName.Integer = null;
            this._txtName.Location = new System.Drawing.Point(282, 17);
            this._txtName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtName.Name = "_txtName";
            this._txtName.Properties.Appearance.Options.UseBackColor = true;
            this._txtName.Properties.Appearance.Options.UseFont = true;
            this._txtName.Size = new System.Drawing.Size(377, 21);
            this._txtName.TabIndex = 0;
            // 
            // _lblForumElementIconURL
            // 
            this._lblForumElementIconURL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumElementIconURL.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblForumElementIconURL.Location = new System.Drawing.Point(210, 53);
            this._lblForumElementIconURL.Name = "_lblForumElementIconURL";
            this._lblForumElementIconURL.Size = new System.Drawing.Size(66, 14);
            this._lblForumElementIconURL.TabIndex = 4;
            this._lblForumElementIconURL.Text = "URL ikony:";
            // 
            // _btnPath
            // 
            this._btnPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._btnPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnPath.Location = new System.Drawing.Point(605, 48);
            this._btnPath.Name = "_btnPath";
            this._btnPath.Size = new System.Drawing.Size(54, 23);
            this._btnPath.TabIndex = 2;
            this._btnPath.Text = "...";
            this._btnPath.Click += new System.EventHandler(this._btnPath_Click);
            // 
            // FNewForumElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionTitle = "";
            this.ClientSize = new System.Drawing.Size(674, 165);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FNewForumElement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtIconURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _lblError;
        private Gemini.Core.WinForms.Controls.GTextBox _txtIconURL;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel tableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GButton _btnOK;
        private Gemini.Core.WinForms.Controls.GButton _btnCancel;
        private Gemini.Core.WinForms.Controls.GLabel _lblForumElementName;
        private Gemini.Core.WinForms.Controls.GTextBox _txtName;
        private Gemini.Core.WinForms.Controls.GLabel _lblForumElementIconURL;
        private Gemini.Core.WinForms.Controls.GButton _btnPath;
    }
}
