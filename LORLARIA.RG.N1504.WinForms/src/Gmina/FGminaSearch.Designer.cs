namespace LORLARIA.RG.N1504.WinForms.Gmina
{
	partial class FGminaSearch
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

		#region Kod generowany przez Projektanta formularzy systemu Windows

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGminaSearch));
			this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
			this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
			this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton();
			this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton();
			this._gCheckBoxNazwa = new Gemini.Core.WinForms.Controls.GCheckBox();
			this._gCheckBoxRodzajGminy = new Gemini.Core.WinForms.Controls.GCheckBox();
			this._gCheckBoxWojewodztwo = new Gemini.Core.WinForms.Controls.GCheckBox();
			this._gCheckBoxPowiat = new Gemini.Core.WinForms.Controls.GCheckBox();
			this._gTextBoxNazwa = new Gemini.Core.WinForms.Controls.GTextBox();
			this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox();
			this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox();
			this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
			this._gComboBoxCategoryRodzajGminy = new Gemini.Core.WinForms.Controls.GComboBox();
			this._gComboBoxCategoryWojewodztow = new Gemini.Core.WinForms.Controls.GComboBox();
			this._gComboBoxCategoryPowiat = new Gemini.Core.WinForms.Controls.GComboBox();
			this._gTableLayoutPanel.SuspendLayout();
			this._gTableLayoutPanelButton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxNazwa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxRodzajGminy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWojewodztwo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxPowiat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxNazwa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryRodzajGminy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryWojewodztow.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryPowiat.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _gTableLayoutPanel
			// 
			this._gTableLayoutPanel.AutoSize = true;
			this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gTableLayoutPanel.ColumnCount = 3;
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 399F));
			this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 5);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxNazwa, 1, 0);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxRodzajGminy, 1, 1);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxWojewodztwo, 1, 2);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxPowiat, 1, 3);
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxNazwa, 2, 0);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 4);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 4);
			this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxCategoryRodzajGminy, 2, 1);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxCategoryWojewodztow, 2, 2);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxCategoryPowiat, 2, 3);
			this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
			this._gTableLayoutPanel.RowCount = 6;
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this._gTableLayoutPanel.Size = new System.Drawing.Size(709, 175);
			this._gTableLayoutPanel.TabIndex = 0;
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
			this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 133);
			this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
			this._gTableLayoutPanelButton.RowCount = 1;
			this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._gTableLayoutPanelButton.Size = new System.Drawing.Size(703, 39);
			this._gTableLayoutPanelButton.TabIndex = 0;
			// 
			// _gButtonOK
			// 
			this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gButtonOK.Location = new System.Drawing.Point(273, 8);
			this._gButtonOK.Name = "_gButtonOK";
			this._gButtonOK.Size = new System.Drawing.Size(75, 23);
			this._gButtonOK.TabIndex = 0;
			this._gButtonOK.Text = "Wyszukaj";
			this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// _gButtonCancell
			// 
			this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._gButtonCancell.Location = new System.Drawing.Point(354, 8);
			this._gButtonCancell.Name = "_gButtonCancell";
			this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
			this._gButtonCancell.TabIndex = 1;
			this._gButtonCancell.Text = "Anuluj";
			this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
			// 
			// _gCheckBoxNazwa
			// 
			this._gCheckBoxNazwa.AllowDrop = true;
			this._gCheckBoxNazwa.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gCheckBoxNazwa.Location = new System.Drawing.Point(248, 3);
			this._gCheckBoxNazwa.Name = "_gCheckBoxNazwa";
			this._gCheckBoxNazwa.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxNazwa.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxNazwa.Properties.AutoWidth = true;
			this._gCheckBoxNazwa.Properties.Caption = "Nazwa:";
			this._gCheckBoxNazwa.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxNazwa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxNazwa.Size = new System.Drawing.Size(59, 19);
			this._gCheckBoxNazwa.TabIndex = 13;
			// 
			// _gCheckBoxRodzajGminy
			// 
			this._gCheckBoxRodzajGminy.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gCheckBoxRodzajGminy.Location = new System.Drawing.Point(216, 29);
			this._gCheckBoxRodzajGminy.Name = "_gCheckBoxRodzajGminy";
			this._gCheckBoxRodzajGminy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxRodzajGminy.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxRodzajGminy.Properties.AutoWidth = true;
			this._gCheckBoxRodzajGminy.Properties.Caption = "Rodzaj gminy:";
			this._gCheckBoxRodzajGminy.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxRodzajGminy.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxRodzajGminy.Size = new System.Drawing.Size(91, 19);
			this._gCheckBoxRodzajGminy.TabIndex = 14;
			// 
			// _gCheckBoxWojewodztwo
			// 
			this._gCheckBoxWojewodztwo.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gCheckBoxWojewodztwo.Location = new System.Drawing.Point(212, 55);
			this._gCheckBoxWojewodztwo.Name = "_gCheckBoxWojewodztwo";
			this._gCheckBoxWojewodztwo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxWojewodztwo.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxWojewodztwo.Properties.AutoWidth = true;
			this._gCheckBoxWojewodztwo.Properties.Caption = "Województwo:";
			this._gCheckBoxWojewodztwo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxWojewodztwo.Size = new System.Drawing.Size(95, 19);
			this._gCheckBoxWojewodztwo.TabIndex = 15;
			// 
			// _gCheckBoxPowiat
			// 
			this._gCheckBoxPowiat.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gCheckBoxPowiat.Location = new System.Drawing.Point(248, 81);
			this._gCheckBoxPowiat.Name = "_gCheckBoxPowiat";
			this._gCheckBoxPowiat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxPowiat.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxPowiat.Properties.AutoWidth = true;
			this._gCheckBoxPowiat.Properties.Caption = "Powiat:";
			this._gCheckBoxPowiat.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxPowiat.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxPowiat.Size = new System.Drawing.Size(59, 19);
			this._gCheckBoxPowiat.TabIndex = 18;
			// 
			// _gTextBoxNazwa
			// 
			this._gTextBoxNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gTextBoxNazwa.EditValue = "";
			this._gTextBoxNazwa.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
			this._gTextBoxNazwa.Integer = null;
			this._gTextBoxNazwa.Location = new System.Drawing.Point(313, 3);
			this._gTextBoxNazwa.Long = null;
			this._gTextBoxNazwa.Name = "_gTextBoxNazwa";
			this._gTextBoxNazwa.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxNazwa.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxNazwa.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxNazwa.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxNazwa.Size = new System.Drawing.Size(393, 20);
			this._gTextBoxNazwa.TabIndex = 25;
			// 
			// _gComboBoxTop
			// 
			this._gComboBoxTop.Location = new System.Drawing.Point(313, 107);
			this._gComboBoxTop.Name = "_gComboBoxTop";
			this._gComboBoxTop.SelectedItem = null;
			this._gComboBoxTop.Size = new System.Drawing.Size(121, 20);
			this._gComboBoxTop.TabIndex = 34;
			// 
			// _gCheckBoxTop
			// 
			this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gCheckBoxTop.EditValue = true;
			this._gCheckBoxTop.Enabled = false;
			this._gCheckBoxTop.Location = new System.Drawing.Point(169, 107);
			this._gCheckBoxTop.Name = "_gCheckBoxTop";
			this._gCheckBoxTop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxTop.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxTop.Properties.AutoWidth = true;
			this._gCheckBoxTop.Properties.Caption = "Maksymalna ilość pozcji:";
			this._gCheckBoxTop.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxTop.Size = new System.Drawing.Size(138, 19);
			this._gCheckBoxTop.TabIndex = 33;
			// 
			// _gPictureBox
			// 
			this._gPictureBox.BackgroundImage = global::LORLARIA.RG.N1504.WinForms.Properties.Resources.zoom_128;
			this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gPictureBox.Location = new System.Drawing.Point(3, 3);
			this._gPictureBox.Name = "_gPictureBox";
			this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 5);
			this._gPictureBox.Size = new System.Drawing.Size(124, 124);
			this._gPictureBox.TabIndex = 35;
			this._gPictureBox.TabStop = false;
			// 
			// _gComboBoxCategoryRodzajGminy
			// 
			this._gComboBoxCategoryRodzajGminy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gComboBoxCategoryRodzajGminy.EditValue = "";
			this._gComboBoxCategoryRodzajGminy.Location = new System.Drawing.Point(313, 29);
			this._gComboBoxCategoryRodzajGminy.Name = "_gComboBoxCategoryRodzajGminy";
			this._gComboBoxCategoryRodzajGminy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gComboBoxCategoryRodzajGminy.Size = new System.Drawing.Size(393, 20);
			this._gComboBoxCategoryRodzajGminy.TabIndex = 36;
			// 
			// _gComboBoxCategoryWojewodztow
			// 
			this._gComboBoxCategoryWojewodztow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gComboBoxCategoryWojewodztow.EditValue = "";
			this._gComboBoxCategoryWojewodztow.Location = new System.Drawing.Point(313, 55);
			this._gComboBoxCategoryWojewodztow.Name = "_gComboBoxCategoryWojewodztow";
			this._gComboBoxCategoryWojewodztow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gComboBoxCategoryWojewodztow.Size = new System.Drawing.Size(393, 20);
			this._gComboBoxCategoryWojewodztow.TabIndex = 37;
			// 
			// _gComboBoxCategoryPowiat
			// 
			this._gComboBoxCategoryPowiat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gComboBoxCategoryPowiat.EditValue = "";
			this._gComboBoxCategoryPowiat.Location = new System.Drawing.Point(313, 81);
			this._gComboBoxCategoryPowiat.Name = "_gComboBoxCategoryPowiat";
			this._gComboBoxCategoryPowiat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gComboBoxCategoryPowiat.Size = new System.Drawing.Size(393, 20);
			this._gComboBoxCategoryPowiat.TabIndex = 38;
			// 
			// FGminaSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(709, 175);
			this.Controls.Add(this._gTableLayoutPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FGminaSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this._gTableLayoutPanel.ResumeLayout(false);
			this._gTableLayoutPanel.PerformLayout();
			this._gTableLayoutPanelButton.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxNazwa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxRodzajGminy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWojewodztwo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxPowiat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxNazwa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryRodzajGminy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryWojewodztow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryPowiat.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButton;
		private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
		private Gemini.Core.WinForms.Controls.GButton _gButtonCancell;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxRodzajGminy;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxWojewodztwo;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxPowiat;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxNazwa;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxNazwa;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxTop;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTop;
		private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryRodzajGminy;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryWojewodztow;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryPowiat;

	}
}
