namespace LORLARIA.RG.N1504.WinForms.Powiat
{
    partial class UCTabPowiatDetails
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelPowiatDetails;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxPowiatDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelDane;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelNazwa;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxNazwa;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelWojewodztwo;
        private Gemini.Core.WinForms.Controls.GComboBoxCategory _gComboBoxCategoryWojewodztwo;

        #endregion Fields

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
            this._gTableLayoutPanelPowiatDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxPowiatDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelDane = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelNazwa = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxNazwa = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelWojewodztwo = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxCategoryWojewodztwo = new Gemini.Core.WinForms.Controls.GComboBoxCategory(this.components);
            this._gTableLayoutPanelPowiatDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxPowiatDetails)).BeginInit();
            this._gGroupBoxPowiatDetails.SuspendLayout();
            this._gTableLayoutPanelDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryWojewodztwo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelPowiatDetails
            // 
            this._gTableLayoutPanelPowiatDetails.ColumnCount = 1;
            this._gTableLayoutPanelPowiatDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelPowiatDetails.Controls.Add(this._gGroupBoxPowiatDetails, 0, 0);
            this._gTableLayoutPanelPowiatDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelPowiatDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelPowiatDetails.Name = "_gTableLayoutPanelPowiatDetails";
            this._gTableLayoutPanelPowiatDetails.RowCount = 2;
            this._gTableLayoutPanelPowiatDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelPowiatDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelPowiatDetails.Size = new System.Drawing.Size(790, 325);
            this._gTableLayoutPanelPowiatDetails.TabIndex = 1;
            // 
            // _gGroupBoxPowiatDetails
            // 
            this._gGroupBoxPowiatDetails.AutoSize = true;
            this._gGroupBoxPowiatDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxPowiatDetails.Controls.Add(this._gTableLayoutPanelDane);
            this._gGroupBoxPowiatDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxPowiatDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxPowiatDetails.Name = "_gGroupBoxPowiatDetails";
            this._gGroupBoxPowiatDetails.ShowCaption = false;
            this._gGroupBoxPowiatDetails.Size = new System.Drawing.Size(784, 56);
            this._gGroupBoxPowiatDetails.TabIndex = 27;
            this._gGroupBoxPowiatDetails.Text = "Powiat";
            // 
            // _gTableLayoutPanelDane
            // 
            this._gTableLayoutPanelDane.AutoSize = true;
            this._gTableLayoutPanelDane.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelDane.ColumnCount = 2;
            this._gTableLayoutPanelDane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelDane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelDane.Controls.Add(this._gLabelNazwa, 0, 0);
            this._gTableLayoutPanelDane.Controls.Add(this._gTextBoxNazwa, 1, 0);
            this._gTableLayoutPanelDane.Controls.Add(this._gLabelWojewodztwo, 0, 1);
            this._gTableLayoutPanelDane.Controls.Add(this._gComboBoxCategoryWojewodztwo, 1, 1);
            this._gTableLayoutPanelDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelDane.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelDane.Name = "_gTableLayoutPanelDane";
            this._gTableLayoutPanelDane.RowCount = 2;
            this._gTableLayoutPanelDane.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDane.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDane.Size = new System.Drawing.Size(780, 52);
            this._gTableLayoutPanelDane.TabIndex = 0;
            // 
            // _gLabelNazwa
            // 
            this._gLabelNazwa.AllowHtmlString = true;
            this._gLabelNazwa.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelNazwa.Location = new System.Drawing.Point(111, 6);
            this._gLabelNazwa.Name = "_gLabelNazwa";
            this._gLabelNazwa.Size = new System.Drawing.Size(36, 13);
            this._gLabelNazwa.TabIndex = 0;
            this._gLabelNazwa.Text = "Nazwa:";
            // 
            // _gTextBoxNazwa
            // 
            this._gTextBoxNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxNazwa.EditValue = "";
            this._gTextBoxNazwa.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxNazwa.Integer = null;
            this._gTextBoxNazwa.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxNazwa.Long = null;
            this._gTextBoxNazwa.Name = "_gTextBoxNazwa";
            this._gTextBoxNazwa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxNazwa.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxNazwa.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxNazwa.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxNazwa.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxNazwa.TabIndex = 1;
            // 
            // _gLabelWojewodztwo
            // 
            this._gLabelWojewodztwo.AllowHtmlString = true;
            this._gLabelWojewodztwo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelWojewodztwo.Location = new System.Drawing.Point(75, 32);
            this._gLabelWojewodztwo.Name = "_gLabelWojewodztwo";
            this._gLabelWojewodztwo.Size = new System.Drawing.Size(72, 13);
            this._gLabelWojewodztwo.TabIndex = 2;
            this._gLabelWojewodztwo.Text = "Województwo:";
            // 
            // _gComboBoxCategoryWojewodztwo
            // 
            this._gComboBoxCategoryWojewodztwo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gComboBoxCategoryWojewodztwo.EditValue = "";
            this._gComboBoxCategoryWojewodztwo.Location = new System.Drawing.Point(153, 29);
            this._gComboBoxCategoryWojewodztwo.Name = "_gComboBoxCategoryWojewodztwo";
            this._gComboBoxCategoryWojewodztwo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryWojewodztwo.Size = new System.Drawing.Size(624, 20);
            this._gComboBoxCategoryWojewodztwo.TabIndex = 3;
            this._gComboBoxCategoryWojewodztwo.Value = null;
            // 
            // UCTabPowiatDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelPowiatDetails);
            this.Name = "UCTabPowiatDetails";
            this.Size = new System.Drawing.Size(790, 325);
            this._gTableLayoutPanelPowiatDetails.ResumeLayout(false);
            this._gTableLayoutPanelPowiatDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxPowiatDetails)).EndInit();
            this._gGroupBoxPowiatDetails.ResumeLayout(false);
            this._gGroupBoxPowiatDetails.PerformLayout();
            this._gTableLayoutPanelDane.ResumeLayout(false);
            this._gTableLayoutPanelDane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryWojewodztwo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
