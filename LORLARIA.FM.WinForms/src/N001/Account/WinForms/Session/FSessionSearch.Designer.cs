namespace LORLARIA.FM.N001.Account.WinForms.Session
{
    partial class FSessionSearch
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSessionSearch));
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTextBoxIP = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gCheckBoxUserID = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxIP = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxClientName = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTextBoxClientName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gButtonEditUserID = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gCheckBoxGroup = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxGroup = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gCheckBoxCreateDate = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gucDataRangeCreate = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._gComboBoxBoolIsActive = new Gemini.Core.WinForms.Controls.GComboBoxBool(this.components);
            this._gCheckBoxIsActive = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxIP.Properties)).BeginInit();
            this._gTableLayoutPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxBoolIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxIP, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 8);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxUserID, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxIP, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxClientName, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxClientName, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gButtonEditUserID, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxGroup, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxGroup, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxCreateDate, 1, 4);
            this._gTableLayoutPanel.Controls.Add(this._gucDataRangeCreate, 2, 4);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxBoolIsActive, 2, 5);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxIsActive, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 6);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 6);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 9;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(681, 240);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gTextBoxIP
            // 
            this._gTextBoxIP.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxIP.EditValue = "";
            this._gTextBoxIP.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxIP.Integer = null;
            this._gTextBoxIP.Location = new System.Drawing.Point(353, 55);
            this._gTextBoxIP.Long = null;
            this._gTextBoxIP.Name = "_gTextBoxIP";
            this._gTextBoxIP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxIP.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxIP.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxIP.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxIP.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxIP.TabIndex = 26;
            // 
            // _gTableLayoutPanelButton
            // 
            this._gTableLayoutPanelButton.ColumnCount = 2;
            this._gTableLayoutPanel.SetColumnSpan(this._gTableLayoutPanelButton, 3);
            this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Controls.Add(this._gButtonOK, 0, 0);
            this._gTableLayoutPanelButton.Controls.Add(this._gButtonCancell, 1, 0);
            this._gTableLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 203);
            this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
            this._gTableLayoutPanelButton.RowCount = 1;
            this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Size = new System.Drawing.Size(675, 34);
            this._gTableLayoutPanelButton.TabIndex = 0;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gButtonOK.Location = new System.Drawing.Point(259, 5);
            this._gButtonOK.Name = "_gButtonOK";
            this._gButtonOK.Size = new System.Drawing.Size(75, 23);
            this._gButtonOK.TabIndex = 0;
            this._gButtonOK.Text = "Wyszukaj";
            this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _gButtonCancell
            // 
            this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gButtonCancell.Location = new System.Drawing.Point(340, 5);
            this._gButtonCancell.Name = "_gButtonCancell";
            this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
            this._gButtonCancell.TabIndex = 1;
            this._gButtonCancell.Text = "Anuluj";
            this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.FM.Images.zoom_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 8);
            this._gPictureBox.Size = new System.Drawing.Size(124, 194);
            this._gPictureBox.TabIndex = 1;
            this._gPictureBox.TabStop = false;
            // 
            // _gCheckBoxUserID
            // 
            this._gCheckBoxUserID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxUserID.Location = new System.Drawing.Point(266, 3);
            this._gCheckBoxUserID.Name = "_gCheckBoxUserID";
            this._gCheckBoxUserID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxUserID.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxUserID.Properties.AutoWidth = true;
            this._gCheckBoxUserID.Properties.Caption = "Użytkownik:";
            this._gCheckBoxUserID.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxUserID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxUserID.Size = new System.Drawing.Size(81, 19);
            this._gCheckBoxUserID.TabIndex = 12;
            // 
            // _gCheckBoxIP
            // 
            this._gCheckBoxIP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxIP.Location = new System.Drawing.Point(310, 55);
            this._gCheckBoxIP.Name = "_gCheckBoxIP";
            this._gCheckBoxIP.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIP.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIP.Properties.AutoWidth = true;
            this._gCheckBoxIP.Properties.Caption = "IP:";
            this._gCheckBoxIP.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxIP.Size = new System.Drawing.Size(37, 19);
            this._gCheckBoxIP.TabIndex = 14;
            // 
            // _gComboBoxTop
            // 
            this._gComboBoxTop.Location = new System.Drawing.Point(353, 165);
            this._gComboBoxTop.Name = "_gComboBoxTop";
            this._gComboBoxTop.Properties.NullText = "";
            this._gComboBoxTop.SelectedItem = null;
            this._gComboBoxTop.Size = new System.Drawing.Size(100, 20);
            this._gComboBoxTop.TabIndex = 34;
            // 
            // _gCheckBoxTop
            // 
            this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxTop.EditValue = true;
            this._gCheckBoxTop.Enabled = false;
            this._gCheckBoxTop.Location = new System.Drawing.Point(209, 165);
            this._gCheckBoxTop.Name = "_gCheckBoxTop";
            this._gCheckBoxTop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxTop.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxTop.Properties.AutoWidth = true;
            this._gCheckBoxTop.Properties.Caption = "Maksymalna ilość pozcji:";
            this._gCheckBoxTop.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxTop.Size = new System.Drawing.Size(138, 19);
            this._gCheckBoxTop.TabIndex = 33;
            // 
            // _gCheckBoxClientName
            // 
            this._gCheckBoxClientName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxClientName.Location = new System.Drawing.Point(294, 81);
            this._gCheckBoxClientName.Name = "_gCheckBoxClientName";
            this._gCheckBoxClientName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxClientName.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxClientName.Properties.AutoWidth = true;
            this._gCheckBoxClientName.Properties.Caption = "Klient:";
            this._gCheckBoxClientName.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxClientName.Size = new System.Drawing.Size(53, 19);
            this._gCheckBoxClientName.TabIndex = 35;
            // 
            // _gTextBoxClientName
            // 
            this._gTextBoxClientName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxClientName.EditValue = "";
            this._gTextBoxClientName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxClientName.Integer = null;
            this._gTextBoxClientName.Location = new System.Drawing.Point(353, 81);
            this._gTextBoxClientName.Long = null;
            this._gTextBoxClientName.Name = "_gTextBoxClientName";
            this._gTextBoxClientName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxClientName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxClientName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxClientName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxClientName.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxClientName.TabIndex = 36;
            // 
            // _gButtonEditUserID
            // 
            this._gButtonEditUserID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gButtonEditUserID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditUserID.ID = null;
            this._gButtonEditUserID.Location = new System.Drawing.Point(353, 3);
            this._gButtonEditUserID.Name = "_gButtonEditUserID";
            this._gButtonEditUserID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditUserID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditUserID.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditUserID.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditUserID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditUserID.Properties.ReadOnly = true;
            this._gButtonEditUserID.Size = new System.Drawing.Size(325, 20);
            this._gButtonEditUserID.TabIndex = 45;
            // 
            // _gCheckBoxGroup
            // 
            this._gCheckBoxGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxGroup.Location = new System.Drawing.Point(291, 29);
            this._gCheckBoxGroup.Name = "_gCheckBoxGroup";
            this._gCheckBoxGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxGroup.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxGroup.Properties.AutoWidth = true;
            this._gCheckBoxGroup.Properties.Caption = "Grupa:";
            this._gCheckBoxGroup.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxGroup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxGroup.Size = new System.Drawing.Size(56, 19);
            this._gCheckBoxGroup.TabIndex = 21;
            // 
            // _gComboBoxGroup
            // 
            this._gComboBoxGroup.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gComboBoxGroup.Location = new System.Drawing.Point(353, 29);
            this._gComboBoxGroup.Name = "_gComboBoxGroup";
            this._gComboBoxGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._gComboBoxGroup.Properties.NullText = "";
            this._gComboBoxGroup.SelectedItem = null;
            this._gComboBoxGroup.Size = new System.Drawing.Size(325, 20);
            this._gComboBoxGroup.TabIndex = 43;
            // 
            // _gCheckBoxCreateDate
            // 
            this._gCheckBoxCreateDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxCreateDate.Location = new System.Drawing.Point(241, 110);
            this._gCheckBoxCreateDate.Name = "_gCheckBoxCreateDate";
            this._gCheckBoxCreateDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxCreateDate.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxCreateDate.Properties.AutoWidth = true;
            this._gCheckBoxCreateDate.Properties.Caption = "Data utworzenia:";
            this._gCheckBoxCreateDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxCreateDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxCreateDate.Size = new System.Drawing.Size(106, 19);
            this._gCheckBoxCreateDate.TabIndex = 18;
            // 
            // _gucDataRangeCreate
            // 
            this._gucDataRangeCreate.Location = new System.Drawing.Point(353, 107);
            this._gucDataRangeCreate.Name = "_gucDataRangeCreate";
            this._gucDataRangeCreate.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeCreate.TabIndex = 30;
            // 
            // _gComboBoxBoolIsActive
            // 
            this._gComboBoxBoolIsActive.EditValue = "";
            this._gComboBoxBoolIsActive.Location = new System.Drawing.Point(353, 139);
            this._gComboBoxBoolIsActive.Name = "_gComboBoxBoolIsActive";
            this._gComboBoxBoolIsActive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._gComboBoxBoolIsActive.Size = new System.Drawing.Size(100, 20);
            this._gComboBoxBoolIsActive.TabIndex = 46;
            this._gComboBoxBoolIsActive.Value = null;
            // 
            // _gCheckBoxIsActive
            // 
            this._gCheckBoxIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxIsActive.Location = new System.Drawing.Point(278, 139);
            this._gCheckBoxIsActive.Name = "_gCheckBoxIsActive";
            this._gCheckBoxIsActive.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsActive.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsActive.Properties.AutoWidth = true;
            this._gCheckBoxIsActive.Properties.Caption = "Aktywna:";
            this._gCheckBoxIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsActive.Size = new System.Drawing.Size(69, 19);
            this._gCheckBoxIsActive.TabIndex = 42;
            // 
            // FSessionSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(681, 240);
            this.Controls.Add(this._gTableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSessionSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxIP.Properties)).EndInit();
            this._gTableLayoutPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxBoolIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButton;
        private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
        private Gemini.Core.WinForms.Controls.GButton _gButtonCancell;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxUserID;

        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIP;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxCreateDate;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxGroup;

        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxIP;
        private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeCreate;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTop;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxTop;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxClientName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxClientName;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsActive;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxGroup;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditUserID;
        private Gemini.Core.WinForms.Controls.GComboBoxBool _gComboBoxBoolIsActive;
    }
}
