namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    partial class UCTabCourseDetails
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxBasicDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelBasicDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelBranch = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelDifficulty = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxCategoryBranch = new Gemini.Core.WinForms.Controls.GComboBoxCategory(this.components);
            this._gLabelIsActive = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxIsActive = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxCategoryDifficulty = new Gemini.Core.WinForms.Controls.GComboBoxCategory(this.components);
            this._gLabelType = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxType = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).BeginInit();
            this._gGroupBoxBasicDetails.SuspendLayout();
            this._gTableLayoutPanelBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxBasicDetails, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(368, 230);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxBasicDetails
            // 
            this._gGroupBoxBasicDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxBasicDetails.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxBasicDetails.AutoSize = true;
            this._gGroupBoxBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxBasicDetails.Controls.Add(this._gTableLayoutPanelBasicDetails);
            this._gGroupBoxBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxBasicDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxBasicDetails.MinimumSize = new System.Drawing.Size(100, 100);
            this._gGroupBoxBasicDetails.Name = "_gGroupBoxBasicDetails";
            this._gGroupBoxBasicDetails.ShowCaption = false;
            this._gGroupBoxBasicDetails.Size = new System.Drawing.Size(362, 153);
            this._gGroupBoxBasicDetails.TabIndex = 48;
            // 
            // _gTableLayoutPanelBasicDetails
            // 
            this._gTableLayoutPanelBasicDetails.AutoSize = true;
            this._gTableLayoutPanelBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelBasicDetails.ColumnCount = 2;
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelBranch, 0, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelTitle, 0, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxTitle, 1, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelDifficulty, 0, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxCategoryBranch, 1, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelIsActive, 0, 4);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gCheckBoxIsActive, 1, 4);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxCategoryDifficulty, 1, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelType, 0, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxType, 1, 1);
            this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
            this._gTableLayoutPanelBasicDetails.RowCount = 6;
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(358, 149);
            this._gTableLayoutPanelBasicDetails.TabIndex = 0;
            // 
            // _gLabelBranch
            // 
            this._gLabelBranch.AllowHtmlString = true;
            this._gLabelBranch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBranch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBranch.Location = new System.Drawing.Point(85, 84);
            this._gLabelBranch.Name = "_gLabelBranch";
            this._gLabelBranch.Size = new System.Drawing.Size(62, 13);
            this._gLabelBranch.TabIndex = 8;
            this._gLabelBranch.Text = "Zagadnienie:";
            // 
            // _gLabelTitle
            // 
            this._gLabelTitle.AllowHtmlString = true;
            this._gLabelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTitle.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this._gLabelTitle.Location = new System.Drawing.Point(118, 6);
            this._gLabelTitle.Name = "_gLabelTitle";
            this._gLabelTitle.Size = new System.Drawing.Size(29, 13);
            this._gLabelTitle.TabIndex = 1;
            this._gLabelTitle.Text = "Tytuł:";
            // 
            // _gTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxTitle.Long = null;
            this._gTextBoxTitle.Name = "_gTextBoxTitle";
            this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightGray;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTitle.Size = new System.Drawing.Size(202, 20);
            this._gTextBoxTitle.TabIndex = 29;
            // 
            // _gLabelDifficulty
            // 
            this._gLabelDifficulty.AllowHtmlString = true;
            this._gLabelDifficulty.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDifficulty.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDifficulty.Location = new System.Drawing.Point(63, 58);
            this._gLabelDifficulty.Name = "_gLabelDifficulty";
            this._gLabelDifficulty.Size = new System.Drawing.Size(84, 13);
            this._gLabelDifficulty.TabIndex = 40;
            this._gLabelDifficulty.Text = "Poziom trudności:";
            // 
            // _gComboBoxCategoryBranch
            // 
            this._gComboBoxCategoryBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategoryBranch.EditValue = "";
            this._gComboBoxCategoryBranch.Location = new System.Drawing.Point(153, 81);
            this._gComboBoxCategoryBranch.Name = "_gComboBoxCategoryBranch";
            this._gComboBoxCategoryBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryBranch.Size = new System.Drawing.Size(202, 20);
            this._gComboBoxCategoryBranch.TabIndex = 50;
            this._gComboBoxCategoryBranch.Value = null;
            // 
            // _gLabelIsActive
            // 
            this._gLabelIsActive.AllowHtmlString = true;
            this._gLabelIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsActive.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelIsActive.Location = new System.Drawing.Point(96, 110);
            this._gLabelIsActive.Name = "_gLabelIsActive";
            this._gLabelIsActive.Size = new System.Drawing.Size(51, 13);
            this._gLabelIsActive.TabIndex = 52;
            this._gLabelIsActive.Text = "Włączone:";
            // 
            // _gCheckBoxIsActive
            // 
            this._gCheckBoxIsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gCheckBoxIsActive.Location = new System.Drawing.Point(153, 107);
            this._gCheckBoxIsActive.Name = "_gCheckBoxIsActive";
            this._gCheckBoxIsActive.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsActive.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsActive.Properties.AutoWidth = true;
            this._gCheckBoxIsActive.Properties.Caption = "";
            this._gCheckBoxIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsActive.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsActive.TabIndex = 53;
            // 
            // _gComboBoxCategoryDifficulty
            // 
            this._gComboBoxCategoryDifficulty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategoryDifficulty.EditValue = "";
            this._gComboBoxCategoryDifficulty.Location = new System.Drawing.Point(153, 55);
            this._gComboBoxCategoryDifficulty.Name = "_gComboBoxCategoryDifficulty";
            this._gComboBoxCategoryDifficulty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryDifficulty.Size = new System.Drawing.Size(202, 20);
            this._gComboBoxCategoryDifficulty.TabIndex = 49;
            this._gComboBoxCategoryDifficulty.Value = null;
            // 
            // _gLabelType
            // 
            this._gLabelType.AllowHtmlString = true;
            this._gLabelType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelType.Location = new System.Drawing.Point(125, 32);
            this._gLabelType.Name = "_gLabelType";
            this._gLabelType.Size = new System.Drawing.Size(22, 13);
            this._gLabelType.TabIndex = 9;
            this._gLabelType.Text = "Typ:";
            // 
            // _gTextBoxType
            // 
            this._gTextBoxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxType.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxType.Integer = null;
            this._gTextBoxType.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxType.Long = null;
            this._gTextBoxType.Name = "_gTextBoxType";
            this._gTextBoxType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxType.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxType.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxType.Properties.ReadOnly = true;
            this._gTextBoxType.Size = new System.Drawing.Size(202, 20);
            this._gTextBoxType.TabIndex = 54;
            // 
            // UCTabCourseDetails
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabCourseDetails";
            this.Size = new System.Drawing.Size(368, 230);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).EndInit();
            this._gGroupBoxBasicDetails.ResumeLayout(false);
            this._gGroupBoxBasicDetails.PerformLayout();
            this._gTableLayoutPanelBasicDetails.ResumeLayout(false);
            this._gTableLayoutPanelBasicDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GLabel _gLabelType;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBranch;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTitle;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDifficulty;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxBasicDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelBasicDetails;
        private Gemini.Core.WinForms.Controls.GComboBoxCategory _gComboBoxCategoryDifficulty;
        private Gemini.Core.WinForms.Controls.GComboBoxCategory _gComboBoxCategoryBranch;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsActive;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsActive;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxType;
    }
}
