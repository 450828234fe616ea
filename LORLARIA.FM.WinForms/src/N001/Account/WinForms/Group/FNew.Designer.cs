namespace LORLARIA.FM.N001.Account.WinForms.Group
{
    partial class FNew
    {
        private System.ComponentModel.IContainer components;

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
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelClient = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxClient = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gCheckBoxIsWinForms = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxIsWebApplication = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsWinForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsWebApplication.Properties)).BeginInit();
            this._tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelName, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelClient, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxClient, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gCheckBoxIsWinForms, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._gCheckBoxIsWebApplication, 2, 3);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 4);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 5;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(594, 170);
            this._tableLayoutPanel.TabIndex = 0;
            // 
            // _pictureBox
            // 
            this._pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._pictureBox.BackgroundImage = global::LORLARIA.FM.Images.plus_128;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Location = new System.Drawing.Point(0, 20);
            this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 5);
            this._pictureBox.Size = new System.Drawing.Size(130, 130);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Location = new System.Drawing.Point(246, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(31, 13);
            this._gLabelName.TabIndex = 1;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this._gTextBoxName.Location = new System.Drawing.Point(283, 3);
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Size = new System.Drawing.Size(308, 20);
            this._gTextBoxName.TabIndex = 0;
            // 
            // _gLabelClient
            // 
            this._gLabelClient.AllowHtmlString = true;
            this._gLabelClient.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelClient.Location = new System.Drawing.Point(243, 32);
            this._gLabelClient.Name = "_gLabelClient";
            this._gLabelClient.Size = new System.Drawing.Size(34, 13);
            this._gLabelClient.TabIndex = 2;
            this._gLabelClient.Text = "Moduł:";
            // 
            // _gComboBoxClient
            // 
            this._gComboBoxClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxClient.Location = new System.Drawing.Point(283, 29);
            this._gComboBoxClient.Name = "_gComboBoxClient";
            this._gComboBoxClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxClient.Properties.NullText = "";
            this._gComboBoxClient.Size = new System.Drawing.Size(308, 20);
            this._gComboBoxClient.TabIndex = 1;
            // 
            // _gCheckBoxIsWinForms
            // 
            this._gCheckBoxIsWinForms.Location = new System.Drawing.Point(283, 55);
            this._gCheckBoxIsWinForms.Name = "_gCheckBoxIsWinForms";
            this._gCheckBoxIsWinForms.Properties.Caption = "WinForms";
            this._gCheckBoxIsWinForms.Size = new System.Drawing.Size(308, 19);
            this._gCheckBoxIsWinForms.TabIndex = 2;
            // 
            // _gCheckBoxIsWebApplication
            // 
            this._gCheckBoxIsWebApplication.Location = new System.Drawing.Point(283, 80);
            this._gCheckBoxIsWebApplication.Name = "_gCheckBoxIsWebApplication";
            this._gCheckBoxIsWebApplication.Properties.Caption = "Aplikacja WWW";
            this._gCheckBoxIsWebApplication.Size = new System.Drawing.Size(308, 19);
            this._gCheckBoxIsWebApplication.TabIndex = 3;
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
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(133, 108);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(458, 59);
            this._tableLayoutPanelButtons.TabIndex = 4;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.Location = new System.Drawing.Point(121, 14);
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
            this._buttonCancel.Location = new System.Drawing.Point(234, 14);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            // 
            // FNew
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(594, 170);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa grupa";
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsWinForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsWebApplication.Properties)).EndInit();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelClient;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxClient;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsWinForms;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsWebApplication;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
    }
}
