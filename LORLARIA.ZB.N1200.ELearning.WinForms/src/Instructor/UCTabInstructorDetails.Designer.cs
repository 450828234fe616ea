namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    partial class UCTabInstructorDetails
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelAvatar;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSchool;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelEmail;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSchool;
        private Gemini.Core.WinForms.Controls.GGroupBox gGroupBox1;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelAddress;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTelefon;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxEmail;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTelefon;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelForename;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSurename;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSurename;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxForename;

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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelAvatar = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelSchool = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxSchool = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this.gGroupBox1 = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelAddress = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelTelefon = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTelefon = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelEmail = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelForename = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelSurename = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxSurename = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxForename = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanelAvatar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gGroupBox1)).BeginInit();
            this.gGroupBox1.SuspendLayout();
            this._gTableLayoutPanelAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxForename.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this.gGroupBox1, 0, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 3;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.TabIndex = 1;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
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
            this._gGroupBox.Size = new System.Drawing.Size(784, 82);
            this._gGroupBox.TabIndex = 30;
            // 
            // _gTableLayoutPanelAvatar
            // 
            this._gTableLayoutPanelAvatar.AutoSize = true;
            this._gTableLayoutPanelAvatar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelAvatar.ColumnCount = 2;
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSchool, 0, 2);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxSchool, 1, 2);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelForename, 0, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSurename, 0, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxSurename, 1, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxForename, 1, 0);
            this._gTableLayoutPanelAvatar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelAvatar.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelAvatar.Name = "_gTableLayoutPanelAvatar";
            this._gTableLayoutPanelAvatar.RowCount = 3;
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.Size = new System.Drawing.Size(780, 78);
            this._gTableLayoutPanelAvatar.TabIndex = 0;
            // 
            // _gLabelSchool
            // 
            this._gLabelSchool.AllowHtmlString = true;
            this._gLabelSchool.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSchool.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSchool.Location = new System.Drawing.Point(111, 58);
            this._gLabelSchool.Name = "_gLabelSchool";
            this._gLabelSchool.Size = new System.Drawing.Size(36, 13);
            this._gLabelSchool.TabIndex = 61;
            this._gLabelSchool.Text = "Nazwa:";
            // 
            // _gTextBoxSchool
            // 
            this._gTextBoxSchool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSchool.EditValue = "";
            this._gTextBoxSchool.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxSchool.Integer = null;
            this._gTextBoxSchool.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxSchool.Long = null;
            this._gTextBoxSchool.Name = "_gTextBoxSchool";
            this._gTextBoxSchool.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSchool.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSchool.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSchool.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSchool.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSchool.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSchool.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSchool.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSchool.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxSchool.TabIndex = 65;
            // 
            // gGroupBox1
            // 
            this.gGroupBox1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.gGroupBox1.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this.gGroupBox1.AppearanceCaption.Options.UseFont = true;
            this.gGroupBox1.AppearanceCaption.Options.UseForeColor = true;
            this.gGroupBox1.Controls.Add(this._gTableLayoutPanelAddress);
            this.gGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gGroupBox1.Location = new System.Drawing.Point(3, 91);
            this.gGroupBox1.Name = "gGroupBox1";
            this.gGroupBox1.Size = new System.Drawing.Size(784, 57);
            this.gGroupBox1.TabIndex = 31;
            this.gGroupBox1.Text = "Dane teleadresowe";
            // 
            // _gTableLayoutPanelAddress
            // 
            this._gTableLayoutPanelAddress.ColumnCount = 4;
            this._gTableLayoutPanelAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelEmail, 0, 0);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxEmail, 1, 0);
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelTelefon, 2, 0);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxTelefon, 3, 0);
            this._gTableLayoutPanelAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelAddress.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelAddress.Name = "_gTableLayoutPanelAddress";
            this._gTableLayoutPanelAddress.RowCount = 2;
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelAddress.Size = new System.Drawing.Size(780, 34);
            this._gTableLayoutPanelAddress.TabIndex = 0;
            // 
            // _gLabelTelefon
            // 
            this._gLabelTelefon.AllowHtmlString = true;
            this._gLabelTelefon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTelefon.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelTelefon.Location = new System.Drawing.Point(497, 6);
            this._gLabelTelefon.Name = "_gLabelTelefon";
            this._gLabelTelefon.Size = new System.Drawing.Size(40, 13);
            this._gLabelTelefon.TabIndex = 73;
            this._gLabelTelefon.Text = "Telefon:";
            // 
            // _gTextBoxTelefon
            // 
            this._gTextBoxTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTelefon.EditValue = "";
            this._gTextBoxTelefon.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxTelefon.Integer = null;
            this._gTextBoxTelefon.Location = new System.Drawing.Point(543, 3);
            this._gTextBoxTelefon.Long = null;
            this._gTextBoxTelefon.Name = "_gTextBoxTelefon";
            this._gTextBoxTelefon.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTelefon.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTelefon.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTelefon.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTelefon.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxTelefon.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxTelefon.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTelefon.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTelefon.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxTelefon.TabIndex = 79;
            // 
            // _gLabelEmail
            // 
            this._gLabelEmail.AllowHtmlString = true;
            this._gLabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelEmail.Location = new System.Drawing.Point(88, 6);
            this._gLabelEmail.Name = "_gLabelEmail";
            this._gLabelEmail.Size = new System.Drawing.Size(59, 13);
            this._gLabelEmail.TabIndex = 62;
            this._gLabelEmail.Text = "Adres email:";
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(153, 3);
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
            this._gTextBoxEmail.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxEmail.TabIndex = 68;
            // 
            // _gLabelForename
            // 
            this._gLabelForename.AllowHtmlString = true;
            this._gLabelForename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelForename.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelForename.Location = new System.Drawing.Point(123, 6);
            this._gLabelForename.Name = "_gLabelForename";
            this._gLabelForename.Size = new System.Drawing.Size(24, 13);
            this._gLabelForename.TabIndex = 66;
            this._gLabelForename.Text = "Imię:";
            // 
            // _gLabelSurename
            // 
            this._gLabelSurename.AllowHtmlString = true;
            this._gLabelSurename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSurename.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSurename.Location = new System.Drawing.Point(99, 32);
            this._gLabelSurename.Name = "_gLabelSurename";
            this._gLabelSurename.Size = new System.Drawing.Size(48, 13);
            this._gLabelSurename.TabIndex = 67;
            this._gLabelSurename.Text = "Nazwisko:";
            // 
            // _gTextBoxSurename
            // 
            this._gTextBoxSurename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSurename.EditValue = "";
            this._gTextBoxSurename.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxSurename.Integer = null;
            this._gTextBoxSurename.Location = new System.Drawing.Point(153, 29);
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
            this._gTextBoxSurename.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxSurename.TabIndex = 68;
            // 
            // _gTextBoxForename
            // 
            this._gTextBoxForename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxForename.EditValue = "";
            this._gTextBoxForename.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxForename.Integer = null;
            this._gTextBoxForename.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxForename.Long = null;
            this._gTextBoxForename.Name = "_gTextBoxForename";
            this._gTextBoxForename.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxForename.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxForename.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxForename.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxForename.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxForename.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxForename.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxForename.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxForename.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxForename.TabIndex = 69;
            // 
            // UCTabInstructorDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabInstructorDetails";
            this.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanelAvatar.ResumeLayout(false);
            this._gTableLayoutPanelAvatar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSchool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gGroupBox1)).EndInit();
            this.gGroupBox1.ResumeLayout(false);
            this._gTableLayoutPanelAddress.ResumeLayout(false);
            this._gTableLayoutPanelAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxForename.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
