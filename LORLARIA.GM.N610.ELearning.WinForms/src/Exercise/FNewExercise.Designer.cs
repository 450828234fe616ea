namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    partial class FNewExercise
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewExercise));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelType = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxType = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelDifficulty = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxCategoryDifficulty = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelBranch = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxCategoryBranch = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelSubject = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxCategorySubject = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelLanguage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxLanguage = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategorySubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxLanguage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelTitle, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxTitle, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelType, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxType, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gLabelDifficulty, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxCategoryDifficulty, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._gLabelBranch, 1, 3);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxCategoryBranch, 2, 3);
            this._tableLayoutPanel.Controls.Add(this._gLabelSubject, 1, 4);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxCategorySubject, 2, 4);
            this._tableLayoutPanel.Controls.Add(this._gLabelLanguage, 1, 5);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxLanguage, 2, 5);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 6);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 7;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(604, 204);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImage = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.plus_128;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBox.Location = new System.Drawing.Point(0, 0);
            this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 7);
            this._pictureBox.Size = new System.Drawing.Size(130, 204);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _gLabelTitle
            // 
            this._gLabelTitle.AllowHtmlString = true;
            this._gLabelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelTitle.Location = new System.Drawing.Point(190, 6);
            this._gLabelTitle.Name = "_gLabelTitle";
            this._gLabelTitle.Size = new System.Drawing.Size(87, 13);
            this._gLabelTitle.TabIndex = 3;
            this._gLabelTitle.Text = "Tytuł ćwiczenia:";
            // 
            // _gTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Alphanumeric;
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(283, 3);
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
            this._gTextBoxTitle.Size = new System.Drawing.Size(318, 20);
            this._gTextBoxTitle.TabIndex = 0;
            // 
            // _gLabelType
            // 
            this._gLabelType.AllowHtmlString = true;
            this._gLabelType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelType.Location = new System.Drawing.Point(206, 32);
            this._gLabelType.Name = "_gLabelType";
            this._gLabelType.Size = new System.Drawing.Size(71, 13);
            this._gLabelType.TabIndex = 54;
            this._gLabelType.Text = "Typ ćwiczenia:";
            // 
            // _gComboBoxType
            // 
            this._gComboBoxType.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gComboBoxType.Location = new System.Drawing.Point(283, 29);
            this._gComboBoxType.Name = "_gComboBoxType";
            this._gComboBoxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxType.Properties.NullText = "";
            this._gComboBoxType.SelectedItem = null;
            this._gComboBoxType.Size = new System.Drawing.Size(318, 20);
            this._gComboBoxType.TabIndex = 1;
            // 
            // _gLabelDifficulty
            // 
            this._gLabelDifficulty.AllowHtmlString = true;
            this._gLabelDifficulty.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDifficulty.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDifficulty.Location = new System.Drawing.Point(193, 58);
            this._gLabelDifficulty.Name = "_gLabelDifficulty";
            this._gLabelDifficulty.Size = new System.Drawing.Size(84, 13);
            this._gLabelDifficulty.TabIndex = 41;
            this._gLabelDifficulty.Text = "Poziom trudności:";
            // 
            // _gComboBoxCategoryDifficulty
            // 
            this._gComboBoxCategoryDifficulty.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gComboBoxCategoryDifficulty.Location = new System.Drawing.Point(283, 55);
            this._gComboBoxCategoryDifficulty.Name = "_gComboBoxCategoryDifficulty";
            this._gComboBoxCategoryDifficulty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryDifficulty.Properties.NullText = "";
            this._gComboBoxCategoryDifficulty.SelectedItem = null;
            this._gComboBoxCategoryDifficulty.Size = new System.Drawing.Size(318, 20);
            this._gComboBoxCategoryDifficulty.TabIndex = 2;
            // 
            // _gLabelBranch
            // 
            this._gLabelBranch.AllowHtmlString = true;
            this._gLabelBranch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBranch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBranch.Location = new System.Drawing.Point(215, 84);
            this._gLabelBranch.Name = "_gLabelBranch";
            this._gLabelBranch.Size = new System.Drawing.Size(62, 13);
            this._gLabelBranch.TabIndex = 42;
            this._gLabelBranch.Text = "Zagadnienie:";
            // 
            // _gComboBoxCategoryBranch
            // 
            this._gComboBoxCategoryBranch.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gComboBoxCategoryBranch.Location = new System.Drawing.Point(283, 81);
            this._gComboBoxCategoryBranch.Name = "_gComboBoxCategoryBranch";
            this._gComboBoxCategoryBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryBranch.Properties.NullText = "";
            this._gComboBoxCategoryBranch.SelectedItem = null;
            this._gComboBoxCategoryBranch.Size = new System.Drawing.Size(318, 20);
            this._gComboBoxCategoryBranch.TabIndex = 3;
            // 
            // _gLabelSubject
            // 
            this._gLabelSubject.AllowHtmlString = true;
            this._gLabelSubject.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSubject.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSubject.Location = new System.Drawing.Point(243, 110);
            this._gLabelSubject.Name = "_gLabelSubject";
            this._gLabelSubject.Size = new System.Drawing.Size(34, 13);
            this._gLabelSubject.TabIndex = 43;
            this._gLabelSubject.Text = "Temat:";
            // 
            // _gComboBoxCategorySubject
            // 
            this._gComboBoxCategorySubject.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gComboBoxCategorySubject.Location = new System.Drawing.Point(283, 107);
            this._gComboBoxCategorySubject.Name = "_gComboBoxCategorySubject";
            this._gComboBoxCategorySubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategorySubject.Properties.NullText = "";
            this._gComboBoxCategorySubject.SelectedItem = null;
            this._gComboBoxCategorySubject.Size = new System.Drawing.Size(318, 20);
            this._gComboBoxCategorySubject.TabIndex = 4;
            // 
            // _gLabelLanguage
            // 
            this._gLabelLanguage.AllowHtmlString = true;
            this._gLabelLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelLanguage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelLanguage.Location = new System.Drawing.Point(246, 136);
            this._gLabelLanguage.Name = "_gLabelLanguage";
            this._gLabelLanguage.Size = new System.Drawing.Size(31, 13);
            this._gLabelLanguage.TabIndex = 44;
            this._gLabelLanguage.Text = "Język:";
            // 
            // _gComboBoxLanguage
            // 
            this._gComboBoxLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gComboBoxLanguage.Location = new System.Drawing.Point(283, 133);
            this._gComboBoxLanguage.Name = "_gComboBoxLanguage";
            this._gComboBoxLanguage.Properties.NullText = "";
            this._gComboBoxLanguage.SelectedItem = null;
            this._gComboBoxLanguage.Size = new System.Drawing.Size(113, 20);
            this._gComboBoxLanguage.TabIndex = 5;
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
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(133, 159);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(468, 42);
            this._tableLayoutPanelButtons.TabIndex = 6;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(129, 6);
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
            this._buttonCancel.Location = new System.Drawing.Point(239, 6);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FNewExercise
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(604, 204);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(610, 226);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(610, 226);
            this.Name = "FNewExercise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowe ćwiczenie";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategorySubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxLanguage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTitle;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelType;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxType;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDifficulty;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryDifficulty;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBranch;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryBranch;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSubject;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategorySubject;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelLanguage;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxLanguage;
    }
}
