/*
 * Holds one setting, the portal address, in a tab of the options details control, and reads and
 * writes it through that parent's variable repository. DoRestore loads the stored text into the
 * text box (empty if nothing is stored), and DoSave writes the box's text back under the same key
 * and client. OnInitialize makes the picture box show itself when an image finishes loading.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    /// <summary>
    /// Zakładka dodatkowej konfiguracji
    /// </summary>
    public partial class UCTabAdditionalConfig : TabPageContainerControl 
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

        #region Kod generowany przez projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayout = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelGrid = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelAddress = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gTextBoxAddress = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayout
            // 
            this._gTableLayout.ColumnCount = 1;
            this._gTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayout.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayout.Location = new System.Drawing.Point(0, 0);
            this._gTableLayout.Name = "_gTableLayout";
            this._gTableLayout.RowCount = 2;
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayout.Size = new System.Drawing.Size(790, 469);
            this._gTableLayout.TabIndex = 1;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanelGrid);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 86);
            this._gGroupBox.TabIndex = 27;
            // 
            // _gTableLayoutPanelGrid
            // 
            this._gTableLayoutPanelGrid.AutoSize = true;
            this._gTableLayoutPanelGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelGrid.ColumnCount = 2;
            this._gTableLayoutPanelGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 231F));
            this._gTableLayoutPanelGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelGrid.Controls.Add(this._gLabelAddress, 0, 0);
            this._gTableLayoutPanelGrid.Controls.Add(this._gPictureBox, 0, 1);
            this._gTableLayoutPanelGrid.Controls.Add(this._gTextBoxAddress, 1, 0);
            this._gTableLayoutPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelGrid.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelGrid.Name = "_gTableLayoutPanelGrid";
            this._gTableLayoutPanelGrid.RowCount = 2;
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelGrid.Size = new System.Drawing.Size(780, 82);
            this._gTableLayoutPanelGrid.TabIndex = 0;
            // 
            // _gLabelAddress
            // 
            this._gLabelAddress.AllowHtmlString = true;
            this._gLabelAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAddress.Location = new System.Drawing.Point(20, 6);
            this._gLabelAddress.Name = "_gLabelAddress";
            this._gLabelAddress.Size = new System.Drawing.Size(208, 13);
            this._gLabelAddress.TabIndex = 0;
            this._gLabelAddress.Text = "Adres portalu Podstawy Przedsiębiorczości:";
            // 
            // _gPictureBox
            // 
            this._gTableLayoutPanelGrid.SetColumnSpan(this._gPictureBox, 2);
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 29);
            this._gPictureBox.Name = "_gPictureBox";
            this._gPictureBox.Size = new System.Drawing.Size(774, 50);
            this._gPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBox.TabIndex = 2;
            this._gPictureBox.TabStop = false;
            // 
            // _gTextBoxAddress
            // 
            this._gTextBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAddress.EditValue = "";
            this._gTextBoxAddress.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxAddress.Integer = null;
            this._gTextBoxAddress.Location = new System.Drawing.Point(234, 3);
            this._gTextBoxAddress.Long = null;
            this._gTextBoxAddress.Name = "_gTextBoxAddress";
            this._gTextBoxAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAddress.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAddress.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAddress.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAddress.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAddress.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAddress.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAddress.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAddress.Size = new System.Drawing.Size(543, 20);
            this._gTextBoxAddress.TabIndex = 3;
            // 
            // UCTabAdditionalConfig
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayout);
            this.Name = "UCTabAdditionalConfig";
            this.Size = new System.Drawing.Size(790, 469);
            this._gTableLayout.ResumeLayout(false);
            this._gTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanelGrid.ResumeLayout(false);
            this._gTableLayoutPanelGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor

        public UCTabAdditionalConfig()
        {
            InitializeComponent();
            // Set after InitializeComponent so the tab fills whatever page hosts it.
            Dock = DockStyle.Fill;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Nadrzędna kontrolka szczegółów opcji
        /// </summary>
        protected UCOptionsDetails UCDetails
        {
            get
            {
                // The cast throws if the tab sits under a details control of another type; DoSave
                // and DoRestore both rely on it.
                return (UCOptionsDetails)UCBODetails;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Inicjalizacja zakładki
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Subscribed after base initialization; each call to OnInitialize adds the handler
            // once more.
            _gPictureBox.LoadCompleted += ImageLoadCompleted;
        }

        /// <summary>
        /// Pokazuje obrazek po zakończeniu jego ładowania
        /// </summary>
        private void ImageLoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            GPictureBox pictureBox = sender as GPictureBox;
            // The as-cast gives null for any other sender, and then nothing is changed.
            if (pictureBox != null)
            {
                pictureBox.Visible = true;
            }
        }

        /// <summary>
        /// Zapisuje adres portalu
        /// </summary>
        public override bool DoSave()
        {
            bool result = true;
            // The &= keeps result false once any write fails; with this single call it equals the
            // Set result. The key and client pair must match the one in DoRestore.
            result &= UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.AdditionalConfig.MainPortalAddress, (long)BL.Dictionary.Clients.PlugIn, _gTextBoxAddress.Text);
            return result;
        }

        /// <summary>
        /// Odczytuje adres portalu
        /// </summary>
        public override void DoRestore()
        {
            // The empty-string default clears the box when no address is stored, instead of
            // leaving earlier text.
            _gTextBoxAddress.Text = UCDetails.BLVariableRepository.GetString(BL.Dictionary.Config.AdditionalConfig.MainPortalAddress, (long)BL.Dictionary.Clients.PlugIn, string.Empty);
        }

        #endregion Methods
    }
}
