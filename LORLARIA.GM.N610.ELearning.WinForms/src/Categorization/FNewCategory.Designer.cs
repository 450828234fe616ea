namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    partial class FNewCategory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewCategory));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelText = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelType = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxCategoryType = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 3);
            this._tableLayoutPanel.Controls.Add(this._gLabelText, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxTitle, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gLabelType, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxCategoryType, 2, 2);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 4;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(594, 128);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImage = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.plus_128;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Location = new System.Drawing.Point(0, 0);
            this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 4);
            this._pictureBox.Size = new System.Drawing.Size(130, 128);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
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
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(133, 65);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(458, 60);
            this._tableLayoutPanelButtons.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(124, 15);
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
            this._buttonCancel.Location = new System.Drawing.Point(234, 15);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _gLabelText
            // 
            this._gLabelText.AllowHtmlString = true;
            this._gLabelText.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelText.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelText.Location = new System.Drawing.Point(247, 16);
            this._gLabelText.Name = "_gLabelText";
            this._gLabelText.Size = new System.Drawing.Size(30, 13);
            this._gLabelText.TabIndex = 3;
            this._gLabelText.Text = "Tekst:";
            // 
            // _gTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Alfanumeric;
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(283, 13);
            this._gTextBoxTitle.Long = null;
            this._gTextBoxTitle.Name = "_gTextBoxTitle";
            this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTitle.Size = new System.Drawing.Size(308, 20);
            this._gTextBoxTitle.TabIndex = 0;
            // 
            // _gLabelType
            // 
            this._gLabelType.AllowHtmlString = true;
            this._gLabelType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelType.Location = new System.Drawing.Point(227, 42);
            this._gLabelType.Name = "_gLabelType";
            this._gLabelType.Size = new System.Drawing.Size(50, 13);
            this._gLabelType.TabIndex = 54;
            this._gLabelType.Text = "Kategoria:";
            // 
            // _gComboBoxCategoryType
            // 
            this._gComboBoxCategoryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategoryType.Location = new System.Drawing.Point(283, 39);
            this._gComboBoxCategoryType.Name = "_gComboBoxCategoryType";
            this._gComboBoxCategoryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryType.Properties.NullText = "";
            this._gComboBoxCategoryType.SelectedItem = null;
            this._gComboBoxCategoryType.Size = new System.Drawing.Size(308, 20);
            this._gComboBoxCategoryType.TabIndex = 58;
            // 
            // FNewCategory
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(594, 128);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 150);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 150);
            this.Name = "FNewCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa kategoria";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelText;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelType;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryType;
        private N610.ELearning.BL.ELearning _blELearning;
        private N610.ELearning.BL.BO.Categorization _newCategory;
    }
}
