namespace LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar
{
    partial class FNewExerciseAvatar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewExerciseAvatar));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelExerciseType = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelExerciseEvent = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxExerciseEvent = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gComboBoxExerciseType = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            this._tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxExerciseEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxExerciseType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gLabelExerciseType, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelExerciseEvent, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxExerciseEvent, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxExerciseType, 2, 0);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 4;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.Size = new System.Drawing.Size(438, 101);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = Resources.plus_48;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(0, 0);
            this._gPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._gPictureBox.Name = "_gPictureBox";
            this._tableLayoutPanel.SetRowSpan(this._gPictureBox, 4);
            this._gPictureBox.Size = new System.Drawing.Size(65, 101);
            this._gPictureBox.TabIndex = 0;
            this._gPictureBox.TabStop = false;
            // 
            // _tableLayoutPanelButtons
            // 
            this._tableLayoutPanelButtons.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelButtons, 2);
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.Controls.Add(this._buttonOK, 0, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonCancel, 1, 0);
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(68, 55);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(367, 43);
            this._tableLayoutPanelButtons.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(78, 10);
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
            this._buttonCancel.Location = new System.Drawing.Point(188, 10);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _gLabelExerciseType
            // 
            this._gLabelExerciseType.AllowHtmlString = true;
            this._gLabelExerciseType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelExerciseType.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelExerciseType.Location = new System.Drawing.Point(142, 6);
            this._gLabelExerciseType.Name = "_gLabelExerciseType";
            this._gLabelExerciseType.Size = new System.Drawing.Size(70, 13);
            this._gLabelExerciseType.TabIndex = 3;
            this._gLabelExerciseType.Text = "Typ ćwiczenia:";
            // 
            // _gLabelExerciseEvent
            // 
            this._gLabelExerciseEvent.AllowHtmlString = true;
            this._gLabelExerciseEvent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelExerciseEvent.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelExerciseEvent.Location = new System.Drawing.Point(161, 32);
            this._gLabelExerciseEvent.Name = "_gLabelExerciseEvent";
            this._gLabelExerciseEvent.Size = new System.Drawing.Size(51, 13);
            this._gLabelExerciseEvent.TabIndex = 6;
            this._gLabelExerciseEvent.Text = "Zdarzenie:";
            // 
            // _gComboBoxExerciseEvent
            // 
            this._gComboBoxExerciseEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxExerciseEvent.Location = new System.Drawing.Point(218, 29);
            this._gComboBoxExerciseEvent.Name = "_gComboBoxExerciseEvent";
            this._gComboBoxExerciseEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxExerciseEvent.Properties.NullText = "";
            this._gComboBoxExerciseEvent.SelectedItem = null;
            this._gComboBoxExerciseEvent.Size = new System.Drawing.Size(217, 20);
            this._gComboBoxExerciseEvent.TabIndex = 55;
            // 
            // _gComboBoxExerciseType
            // 
            this._gComboBoxExerciseType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxExerciseType.Location = new System.Drawing.Point(218, 3);
            this._gComboBoxExerciseType.Name = "_gComboBoxExerciseType";
            this._gComboBoxExerciseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxExerciseType.Properties.NullText = "";
            this._gComboBoxExerciseType.SelectedItem = null;
            this._gComboBoxExerciseType.Size = new System.Drawing.Size(217, 20);
            this._gComboBoxExerciseType.TabIndex = 56;
            // 
            // FNewExerciseAvatar
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(438, 101);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewExerciseAvatar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy awatar ćwiczenia";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxExerciseEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxExerciseType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelExerciseType;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelExerciseEvent;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxExerciseEvent;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxExerciseType;
    }
}
