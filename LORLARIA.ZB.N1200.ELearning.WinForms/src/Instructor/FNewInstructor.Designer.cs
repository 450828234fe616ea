namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    partial class FNewInstructor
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

        #region Od projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewInstructor));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton();
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._gTextBoxForname = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelForename = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelSurename = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxSurename = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelSchool = new Gemini.Core.WinForms.Controls.GLabel();
            this._gButtonEditDALSchool = new Gemini.Core.WinForms.Controls.GButtonEditDAL();
            this._gLabelEmail = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox();
            _tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            _tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxForname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALSchool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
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
            this._tableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 5);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxForname, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelForename, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelSurename, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxSurename, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gLabelSchool, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gButtonEditDALSchool, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._gLabelEmail, 1, 3);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxEmail, 2, 3);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 6;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(709, 159);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.ZB.N1200.ELearning.WinForms.Resources.plus_128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(0, 0);
            this._gPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._gPictureBox.Name = "_gPictureBox";
            this._tableLayoutPanel.SetRowSpan(this._gPictureBox, 6);
            this._gPictureBox.Size = new System.Drawing.Size(130, 159);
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
            this._tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(133, 116);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(573, 40);
            this._tableLayoutPanelButtons.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(181, 5);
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
            this._buttonCancel.Location = new System.Drawing.Point(291, 5);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _gTextBoxForname
            // 
            this._gTextBoxForname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxForname.EditValue = "";
            this._gTextBoxForname.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxForname.Integer = null;
            this._gTextBoxForname.Location = new System.Drawing.Point(283, 3);
            this._gTextBoxForname.Long = null;
            this._gTextBoxForname.Name = "_gTextBoxForname";
            this._gTextBoxForname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxForname.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxForname.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxForname.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxForname.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxForname.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxForname.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxForname.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxForname.Size = new System.Drawing.Size(423, 20);
            this._gTextBoxForname.TabIndex = 6;
            // 
            // _gLabelForename
            // 
            this._gLabelForename.AllowHtmlString = true;
            this._gLabelForename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelForename.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelForename.Location = new System.Drawing.Point(253, 6);
            this._gLabelForename.Name = "_gLabelForename";
            this._gLabelForename.Size = new System.Drawing.Size(24, 13);
            this._gLabelForename.TabIndex = 3;
            this._gLabelForename.Text = "Imię:";
            // 
            // _gLabelSurename
            // 
            this._gLabelSurename.AllowHtmlString = true;
            this._gLabelSurename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSurename.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSurename.Location = new System.Drawing.Point(229, 32);
            this._gLabelSurename.Name = "_gLabelSurename";
            this._gLabelSurename.Size = new System.Drawing.Size(48, 13);
            this._gLabelSurename.TabIndex = 8;
            this._gLabelSurename.Text = "Nazwisko:";
            // 
            // _gTextBoxSurename
            // 
            this._gTextBoxSurename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSurename.EditValue = "";
            this._gTextBoxSurename.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxSurename.Integer = null;
            this._gTextBoxSurename.Location = new System.Drawing.Point(283, 29);
            this._gTextBoxSurename.Long = null;
            this._gTextBoxSurename.Name = "_gTextBoxSurename";
            this._gTextBoxSurename.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSurename.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSurename.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSurename.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSurename.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSurename.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSurename.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSurename.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSurename.Size = new System.Drawing.Size(423, 20);
            this._gTextBoxSurename.TabIndex = 7;
            // 
            // _gLabelSchool
            // 
            this._gLabelSchool.AllowHtmlString = true;
            this._gLabelSchool.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSchool.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSchool.Location = new System.Drawing.Point(242, 58);
            this._gLabelSchool.Name = "_gLabelSchool";
            this._gLabelSchool.Size = new System.Drawing.Size(35, 13);
            this._gLabelSchool.TabIndex = 9;
            this._gLabelSchool.Text = "Szkoła:";
            // 
            // _gButtonEditDALSchool
            // 
            this._gButtonEditDALSchool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALSchool.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALSchool.ID = null;
            this._gButtonEditDALSchool.Location = new System.Drawing.Point(283, 55);
            this._gButtonEditDALSchool.Name = "_gButtonEditDALSchool";
            this._gButtonEditDALSchool.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALSchool.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALSchool.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALSchool.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALSchool.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this._gButtonEditDALSchool.Properties.ReadOnly = true;
            this._gButtonEditDALSchool.Size = new System.Drawing.Size(423, 20);
            this._gButtonEditDALSchool.TabIndex = 10;
            // 
            // _gLabelEmail
            // 
            this._gLabelEmail.AllowHtmlString = true;
            this._gLabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelEmail.Location = new System.Drawing.Point(249, 84);
            this._gLabelEmail.Name = "_gLabelEmail";
            this._gLabelEmail.Size = new System.Drawing.Size(28, 13);
            this._gLabelEmail.TabIndex = 11;
            this._gLabelEmail.Text = "Email:";
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(283, 81);
            this._gTextBoxEmail.Long = null;
            this._gTextBoxEmail.Name = "_gTextBoxEmail";
            this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(423, 20);
            this._gTextBoxEmail.TabIndex = 12;
            // 
            // FNewInstructor
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(709, 159);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewInstructor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy nauczyciel";
            this.TopMost = true;
            _tableLayoutPanel.ResumeLayout(false);
            _tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            _tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxForname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALSchool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelForename;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxForname;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSurename;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSurename;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSchool;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALSchool;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelEmail;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxEmail;

        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        private LORLARIA.FM.N001.Account.BL.Account _blAccount;

        protected LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                    _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(this.Environment);

                return _blZSBELearning;
            }
        }

        protected LORLARIA.FM.N001.Account.BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                    _blAccount = new LORLARIA.FM.N001.Account.BL.Account(this.Environment);

                return _blAccount;
            }
        }
    }
}
