namespace LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar
{
    partial class UCTabExerciseAvatarDetails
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelAvatar = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gftpControlImage = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gLabelImage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelText = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gMemoEditText = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gLabelExerciseType = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelExerciseEvent = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxExerciseType = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gComboBoxExerciseEvent = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanelAvatar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxExerciseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxExerciseEvent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.TabIndex = 1;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanelAvatar);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 162);
            this._gGroupBox.TabIndex = 30;
            // 
            // _gTableLayoutPanelAvatar
            // 
            this._gTableLayoutPanelAvatar.AutoSize = true;
            this._gTableLayoutPanelAvatar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelAvatar.ColumnCount = 3;
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this._gTableLayoutPanelAvatar.Controls.Add(this._gftpControlImage, 1, 2);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gPictureBox, 2, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelImage, 0, 2);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelText, 0, 3);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gMemoEditText, 1, 3);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelExerciseType, 0, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelExerciseEvent, 0, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gComboBoxExerciseType, 1, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gComboBoxExerciseEvent, 1, 1);
            this._gTableLayoutPanelAvatar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelAvatar.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelAvatar.Name = "_gTableLayoutPanelAvatar";
            this._gTableLayoutPanelAvatar.RowCount = 4;
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._gTableLayoutPanelAvatar.Size = new System.Drawing.Size(780, 158);
            this._gTableLayoutPanelAvatar.TabIndex = 0;
            // 
            // _gftpControlImage
            // 
            this._gftpControlImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gftpControlImage.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlImage.EditValue = "";
            this._gftpControlImage.FTPFile = null;
            this._gftpControlImage.ID = null;
            this._gftpControlImage.Location = new System.Drawing.Point(153, 55);
            this._gftpControlImage.Name = "_gftpControlImage";
            this._gftpControlImage.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlImage.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlImage.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlImage.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlImage.Properties.ReadOnly = true;
            this._gftpControlImage.Size = new System.Drawing.Size(372, 20);
            this._gftpControlImage.TabIndex = 58;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(531, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanelAvatar.SetRowSpan(this._gPictureBox, 4);
            this._gPictureBox.Size = new System.Drawing.Size(246, 152);
            this._gPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBox.TabIndex = 2;
            this._gPictureBox.TabStop = false;
            // 
            // _gLabelImage
            // 
            this._gLabelImage.AllowHtmlString = true;
            this._gLabelImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelImage.Location = new System.Drawing.Point(109, 58);
            this._gLabelImage.Name = "_gLabelImage";
            this._gLabelImage.Size = new System.Drawing.Size(38, 13);
            this._gLabelImage.TabIndex = 1;
            this._gLabelImage.Text = "Grafika:";
            // 
            // _gLabelText
            // 
            this._gLabelText.AllowHtmlString = true;
            this._gLabelText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._gLabelText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelText.Location = new System.Drawing.Point(121, 81);
            this._gLabelText.Name = "_gLabelText";
            this._gLabelText.Size = new System.Drawing.Size(26, 13);
            this._gLabelText.TabIndex = 59;
            this._gLabelText.Text = "Tekst";
            // 
            // _gMemoEditText
            // 
            this._gMemoEditText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditText.Location = new System.Drawing.Point(153, 81);
            this._gMemoEditText.Name = "_gMemoEditText";
            this._gMemoEditText.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditText.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditText.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditText.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditText.Size = new System.Drawing.Size(372, 74);
            this._gMemoEditText.TabIndex = 60;
            // 
            // _gLabelExerciseType
            // 
            this._gLabelExerciseType.AllowHtmlString = true;
            this._gLabelExerciseType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelExerciseType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelExerciseType.Location = new System.Drawing.Point(77, 6);
            this._gLabelExerciseType.Name = "_gLabelExerciseType";
            this._gLabelExerciseType.Size = new System.Drawing.Size(70, 13);
            this._gLabelExerciseType.TabIndex = 61;
            this._gLabelExerciseType.Text = "Typ ćwiczenia:";
            // 
            // _gLabelExerciseEvent
            // 
            this._gLabelExerciseEvent.AllowHtmlString = true;
            this._gLabelExerciseEvent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelExerciseEvent.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelExerciseEvent.Location = new System.Drawing.Point(96, 32);
            this._gLabelExerciseEvent.Name = "_gLabelExerciseEvent";
            this._gLabelExerciseEvent.Size = new System.Drawing.Size(51, 13);
            this._gLabelExerciseEvent.TabIndex = 62;
            this._gLabelExerciseEvent.Text = "Zdarzenie:";
            // 
            // _gComboBoxExerciseType
            // 
            this._gComboBoxExerciseType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxExerciseType.Location = new System.Drawing.Point(153, 3);
            this._gComboBoxExerciseType.Name = "_gComboBoxExerciseType";
            this._gComboBoxExerciseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxExerciseType.Properties.NullText = "";
            this._gComboBoxExerciseType.SelectedItem = null;
            this._gComboBoxExerciseType.Size = new System.Drawing.Size(372, 20);
            this._gComboBoxExerciseType.TabIndex = 63;
            // 
            // _gComboBoxExerciseEvent
            // 
            this._gComboBoxExerciseEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxExerciseEvent.Location = new System.Drawing.Point(153, 29);
            this._gComboBoxExerciseEvent.Name = "_gComboBoxExerciseEvent";
            this._gComboBoxExerciseEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxExerciseEvent.Properties.NullText = "";
            this._gComboBoxExerciseEvent.SelectedItem = null;
            this._gComboBoxExerciseEvent.Size = new System.Drawing.Size(372, 20);
            this._gComboBoxExerciseEvent.TabIndex = 64;
            // 
            // UCTabExerciseAvatarDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabExerciseAvatarDetails";
            this.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanelAvatar.ResumeLayout(false);
            this._gTableLayoutPanelAvatar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxExerciseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxExerciseEvent.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelAvatar;
        private CM.N214.FTP.WinForms.GFTPControl _gftpControlImage;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelImage;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelText;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditText;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelExerciseType;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelExerciseEvent;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxExerciseType;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxExerciseEvent;
    }
}
