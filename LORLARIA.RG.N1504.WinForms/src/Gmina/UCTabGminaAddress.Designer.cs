namespace LORLARIA.RG.N1504.WinForms.Gmina
{
    using System.Drawing;
    using System.Windows.Forms;

    using LORLARIA.FM.N000.Base.WinForms.Controls;
    using LORLARIA.RG.N1504.BL;

    public class UCTabGminaAddress : TabPageContainerControl
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;

        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxAddress;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelDaneTeleadresowe;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelUlica;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxUlica;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelKodPocztowy;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxKodPocztowy;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelUrzednik;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxUrzednik;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelTelefon;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTelefon;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStronaWWW;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxStronaWWW;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStanowisko;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxStanowisko;
        #endregion Fields

        #region Methods

        #region Protected Methods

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

        #endregion Protected Methods

        #region Private Methods

        #region Private Methods - Component Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxAddress = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelDaneTeleadresowe = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelUlica = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxUlica = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelKodPocztowy = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxKodPocztowy = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelUrzednik = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxUrzednik = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelTelefon = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTelefon = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelStronaWWW = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxStronaWWW = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelStanowisko = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxStanowisko = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxAddress)).BeginInit();
            this._gGroupBoxAddress.SuspendLayout();
            this._gTableLayoutPanelDaneTeleadresowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUlica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxKodPocztowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUrzednik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStronaWWW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStanowisko.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxAddress, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 2;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 325);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxAddress
            // 
            this._gGroupBoxAddress.AutoSize = true;
            this._gGroupBoxAddress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxAddress.Controls.Add(this._gTableLayoutPanelDaneTeleadresowe);
            this._gGroupBoxAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxAddress.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxAddress.Name = "_gGroupBoxAddress";
            this._gGroupBoxAddress.ShowCaption = false;
            this._gGroupBoxAddress.Size = new System.Drawing.Size(784, 160);
            this._gGroupBoxAddress.TabIndex = 28;
            this._gGroupBoxAddress.Text = "Dane teleadresowe";
            // 
            // _gTableLayoutPanelDaneTeleadresowe
            // 
            this._gTableLayoutPanelDaneTeleadresowe.AutoSize = true;
            this._gTableLayoutPanelDaneTeleadresowe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelDaneTeleadresowe.ColumnCount = 2;
            this._gTableLayoutPanelDaneTeleadresowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelDaneTeleadresowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gLabelUlica, 0, 0);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gTextBoxUlica, 1, 0);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gLabelKodPocztowy, 0, 1);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gTextBoxKodPocztowy, 1, 1);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gLabelUrzednik, 0, 2);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gTextBoxUrzednik, 1, 2);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gLabelTelefon, 0, 4);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gTextBoxTelefon, 1, 4);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gLabelStronaWWW, 0, 5);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gTextBoxStronaWWW, 1, 5);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gLabelStanowisko, 0, 3);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gTextBoxStanowisko, 1, 3);
            this._gTableLayoutPanelDaneTeleadresowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelDaneTeleadresowe.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelDaneTeleadresowe.Name = "_gTableLayoutPanelDaneTeleadresowe";
            this._gTableLayoutPanelDaneTeleadresowe.RowCount = 6;
            this._gTableLayoutPanelDaneTeleadresowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDaneTeleadresowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDaneTeleadresowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDaneTeleadresowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDaneTeleadresowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDaneTeleadresowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDaneTeleadresowe.Size = new System.Drawing.Size(780, 156);
            this._gTableLayoutPanelDaneTeleadresowe.TabIndex = 0;
            // 
            // _gLabelUlica
            // 
            this._gLabelUlica.AllowHtmlString = true;
            this._gLabelUlica.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelUlica.Location = new System.Drawing.Point(121, 6);
            this._gLabelUlica.Name = "_gLabelUlica";
            this._gLabelUlica.Size = new System.Drawing.Size(26, 13);
            this._gLabelUlica.TabIndex = 0;
            this._gLabelUlica.Text = "Ulica:";
            // 
            // _gTextBoxUlica
            // 
            this._gTextBoxUlica.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxUlica.EditValue = "";
            this._gTextBoxUlica.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxUlica.Integer = null;
            this._gTextBoxUlica.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxUlica.Long = null;
            this._gTextBoxUlica.Name = "_gTextBoxUlica";
            this._gTextBoxUlica.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxUlica.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxUlica.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxUlica.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxUlica.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxUlica.TabIndex = 1;
            // 
            // _gLabelKodPocztowy
            // 
            this._gLabelKodPocztowy.AllowHtmlString = true;
            this._gLabelKodPocztowy.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelKodPocztowy.Location = new System.Drawing.Point(76, 32);
            this._gLabelKodPocztowy.Name = "_gLabelKodPocztowy";
            this._gLabelKodPocztowy.Size = new System.Drawing.Size(71, 13);
            this._gLabelKodPocztowy.TabIndex = 2;
            this._gLabelKodPocztowy.Text = "Kod pocztowy:";
            // 
            // _gTextBoxKodPocztowy
            // 
            this._gTextBoxKodPocztowy.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxKodPocztowy.EditValue = "";
            this._gTextBoxKodPocztowy.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxKodPocztowy.Integer = null;
            this._gTextBoxKodPocztowy.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxKodPocztowy.Long = null;
            this._gTextBoxKodPocztowy.Name = "_gTextBoxKodPocztowy";
            this._gTextBoxKodPocztowy.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxKodPocztowy.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxKodPocztowy.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxKodPocztowy.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxKodPocztowy.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxKodPocztowy.TabIndex = 3;
            // 
            // _gLabelUrzednik
            // 
            this._gLabelUrzednik.AllowHtmlString = true;
            this._gLabelUrzednik.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelUrzednik.Location = new System.Drawing.Point(102, 58);
            this._gLabelUrzednik.Name = "_gLabelUrzednik";
            this._gLabelUrzednik.Size = new System.Drawing.Size(45, 13);
            this._gLabelUrzednik.TabIndex = 4;
            this._gLabelUrzednik.Text = "Urzędnik:";
            // 
            // _gTextBoxUrzednik
            // 
            this._gTextBoxUrzednik.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxUrzednik.EditValue = "";
            this._gTextBoxUrzednik.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxUrzednik.Integer = null;
            this._gTextBoxUrzednik.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxUrzednik.Long = null;
            this._gTextBoxUrzednik.Name = "_gTextBoxUrzednik";
            this._gTextBoxUrzednik.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxUrzednik.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxUrzednik.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxUrzednik.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxUrzednik.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxUrzednik.TabIndex = 5;
            // 
            // _gLabelTelefon
            // 
            this._gLabelTelefon.AllowHtmlString = true;
            this._gLabelTelefon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTelefon.Location = new System.Drawing.Point(107, 110);
            this._gLabelTelefon.Name = "_gLabelTelefon";
            this._gLabelTelefon.Size = new System.Drawing.Size(40, 13);
            this._gLabelTelefon.TabIndex = 6;
            this._gLabelTelefon.Text = "Telefon:";
            // 
            // _gTextBoxTelefon
            // 
            this._gTextBoxTelefon.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxTelefon.EditValue = "";
            this._gTextBoxTelefon.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxTelefon.Integer = null;
            this._gTextBoxTelefon.Location = new System.Drawing.Point(153, 107);
            this._gTextBoxTelefon.Long = null;
            this._gTextBoxTelefon.Name = "_gTextBoxTelefon";
            this._gTextBoxTelefon.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxTelefon.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxTelefon.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTelefon.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTelefon.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxTelefon.TabIndex = 7;
            // 
            // _gLabelStronaWWW
            // 
            this._gLabelStronaWWW.AllowHtmlString = true;
            this._gLabelStronaWWW.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelStronaWWW.Location = new System.Drawing.Point(78, 136);
            this._gLabelStronaWWW.Name = "_gLabelStronaWWW";
            this._gLabelStronaWWW.Size = new System.Drawing.Size(69, 13);
            this._gLabelStronaWWW.TabIndex = 8;
            this._gLabelStronaWWW.Text = "Strona WWW:";
            // 
            // _gTextBoxStronaWWW
            // 
            this._gTextBoxStronaWWW.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxStronaWWW.EditValue = "";
            this._gTextBoxStronaWWW.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxStronaWWW.Integer = null;
            this._gTextBoxStronaWWW.Location = new System.Drawing.Point(153, 133);
            this._gTextBoxStronaWWW.Long = null;
            this._gTextBoxStronaWWW.Name = "_gTextBoxStronaWWW";
            this._gTextBoxStronaWWW.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxStronaWWW.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxStronaWWW.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStronaWWW.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStronaWWW.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxStronaWWW.TabIndex = 9;
            // 
            // _gLabelStanowisko
            // 
            this._gLabelStanowisko.AllowHtmlString = true;
            this._gLabelStanowisko.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelStanowisko.Location = new System.Drawing.Point(89, 84);
            this._gLabelStanowisko.Name = "_gLabelStanowisko";
            this._gLabelStanowisko.Size = new System.Drawing.Size(58, 13);
            this._gLabelStanowisko.TabIndex = 10;
            this._gLabelStanowisko.Text = "Stanowisko:";
            // 
            // _gTextBoxStanowisko
            // 
            this._gTextBoxStanowisko.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxStanowisko.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxStanowisko.Integer = null;
            this._gTextBoxStanowisko.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxStanowisko.Long = null;
            this._gTextBoxStanowisko.Name = "_gTextBoxStanowisko";
            this._gTextBoxStanowisko.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxStanowisko.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxStanowisko.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStanowisko.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStanowisko.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxStanowisko.TabIndex = 11;
            // 
            // UCTabGminaAddress
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabGminaAddress";
            this.Size = new System.Drawing.Size(790, 325);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxAddress)).EndInit();
            this._gGroupBoxAddress.ResumeLayout(false);
            this._gGroupBoxAddress.PerformLayout();
            this._gTableLayoutPanelDaneTeleadresowe.ResumeLayout(false);
            this._gTableLayoutPanelDaneTeleadresowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUlica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxKodPocztowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUrzednik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStronaWWW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStanowisko.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion Private Methods

        #endregion Methods

        #region Constructors

        public UCTabGminaAddress()
        {
            this.InitializeComponent();

            this.Dock = DockStyle.Fill;
        }
        #endregion Constructors

        #region Properties

        #region Protected Properties

        protected UCGminaDetails UCDetails
        {
            get
            {
                return (UCGminaDetails)this.UCBODetails;
            }
        }
        #endregion Protected Properties

        #endregion Properties

        protected override void OnInitialize()
        {
            base.OnInitialize();

            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxKodPocztowy, "KodPocztowy", this._gLabelKodPocztowy);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxStronaWWW, "StronaWWW", this._gLabelStronaWWW);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxTelefon, "Telefon", this._gLabelTelefon);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxUlica, "Ulica", this._gLabelUlica);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxUrzednik, "Urzednik", this._gLabelUrzednik);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxStanowisko, "StanowiskoUrzednika", this._gLabelStanowisko);
        }
    }
}
