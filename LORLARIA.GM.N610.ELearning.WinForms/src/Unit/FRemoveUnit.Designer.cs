namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    partial class FRemoveUnit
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelMessage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxDeleteExercises = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tableLayoutPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDeleteExercises.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanel.ColumnCount = 2;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButton, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gLabelMessage, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gCheckBoxDeleteExercises, 1, 1);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 2;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(494, 148);
            this._tableLayoutPanel.TabIndex = 0;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImage = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.trash_128;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBox.Location = new System.Drawing.Point(3, 3);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 3);
            this._pictureBox.Size = new System.Drawing.Size(122, 142);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _tableLayoutPanelButton
            // 
            this._tableLayoutPanelButton.ColumnCount = 2;
            this._tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanelButton.Controls.Add(this._buttonOK, 0, 0);
            this._tableLayoutPanelButton.Controls.Add(this._buttonCancel, 1, 0);
            this._tableLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelButton.Location = new System.Drawing.Point(131, 101);
            this._tableLayoutPanelButton.Name = "_tableLayoutPanelButton";
            this._tableLayoutPanelButton.RowCount = 1;
            this._tableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tableLayoutPanelButton.Size = new System.Drawing.Size(360, 44);
            this._tableLayoutPanelButton.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.Location = new System.Drawing.Point(75, 7);
            this._buttonOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(100, 30);
            this._buttonOK.TabIndex = 1;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new System.EventHandler(this.OK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(185, 7);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 2;
            this._buttonCancel.Text = "Anuluj";
            // 
            // _gLabelMessage
            // 
            this._gLabelMessage.AllowHtmlString = true;
            this._gLabelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelMessage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this._gLabelMessage.Location = new System.Drawing.Point(131, 30);
            this._gLabelMessage.Name = "_gLabelMessage";
            this._gLabelMessage.Size = new System.Drawing.Size(360, 13);
            this._gLabelMessage.TabIndex = 6;
            this._gLabelMessage.Text = "Delete Message";
            // 
            // _gCheckBoxDeleteExercises
            // 
            this._gCheckBoxDeleteExercises.Location = new System.Drawing.Point(131, 76);
            this._gCheckBoxDeleteExercises.Name = "_gCheckBoxDeleteExercises";
            this._gCheckBoxDeleteExercises.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxDeleteExercises.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxDeleteExercises.Properties.AutoWidth = true;
            this._gCheckBoxDeleteExercises.Properties.Caption = "Usuń powiązane ćwiczenia:";
            this._gCheckBoxDeleteExercises.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxDeleteExercises.Size = new System.Drawing.Size(153, 19);
            this._gCheckBoxDeleteExercises.TabIndex = 7;
            // 
            // FRemoveUnit
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(494, 148);
            this.ControlBox = false;
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 170);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 170);
            this.Name = "FRemoveUnit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Potwierdzenie operacji usunięcia zestawu ćwiczeń";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tableLayoutPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDeleteExercises.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButton;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMessage;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxDeleteExercises;

    }
}
