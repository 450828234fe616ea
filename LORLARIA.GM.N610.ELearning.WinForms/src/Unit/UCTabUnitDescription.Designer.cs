namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    partial class UCTabUnitDescription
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
            this._gGroupBoxSEO = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._tlpSEO = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelMetaKeywords = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxMetaKeywords = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelMetaDescription = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gMemoEditMetaDescription = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gGroupBoxDescription = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._htmlEditorControlDescription = new MSDN.Html.Editor.HtmlEditorControl();
            this.gUserControl1 = new Gemini.Core.WinForms.Controls.GUserControl();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSEO)).BeginInit();
            this._gGroupBoxSEO.SuspendLayout();
            this._tlpSEO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMetaKeywords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditMetaDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxDescription)).BeginInit();
            this._gGroupBoxDescription.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxSEO, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxDescription, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(368, 354);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxSEO
            // 
            this._gGroupBoxSEO.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this._gGroupBoxSEO.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxSEO.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxSEO.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxSEO.AutoSize = true;
            this._gGroupBoxSEO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxSEO.Controls.Add(this._tlpSEO);
            this._gGroupBoxSEO.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxSEO.Location = new System.Drawing.Point(3, 237);
            this._gGroupBoxSEO.Name = "_gGroupBoxSEO";
            this._gGroupBoxSEO.Size = new System.Drawing.Size(362, 114);
            this._gGroupBoxSEO.TabIndex = 50;
            this._gGroupBoxSEO.Text = "SEO";
            // 
            // _tlpSEO
            // 
            this._tlpSEO.ColumnCount = 2;
            this._tlpSEO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tlpSEO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpSEO.Controls.Add(this._gLabelMetaKeywords, 0, 0);
            this._tlpSEO.Controls.Add(this._gTextBoxMetaKeywords, 1, 0);
            this._tlpSEO.Controls.Add(this._gLabelMetaDescription, 0, 1);
            this._tlpSEO.Controls.Add(this._gMemoEditMetaDescription, 1, 1);
            this._tlpSEO.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpSEO.Location = new System.Drawing.Point(2, 21);
            this._tlpSEO.Name = "_tlpSEO";
            this._tlpSEO.RowCount = 2;
            this._tlpSEO.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpSEO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpSEO.Size = new System.Drawing.Size(358, 91);
            this._tlpSEO.TabIndex = 0;
            // 
            // _gLabelMetaKeywords
            // 
            this._gLabelMetaKeywords.AllowHtmlString = true;
            this._gLabelMetaKeywords.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelMetaKeywords.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMetaKeywords.Location = new System.Drawing.Point(68, 6);
            this._gLabelMetaKeywords.Name = "_gLabelMetaKeywords";
            this._gLabelMetaKeywords.Size = new System.Drawing.Size(79, 13);
            this._gLabelMetaKeywords.TabIndex = 22;
            this._gLabelMetaKeywords.Text = "Słowa kluczowe:";
            // 
            // _gTextBoxMetaKeywords
            // 
            this._gTextBoxMetaKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxMetaKeywords.EditValue = "";
            this._gTextBoxMetaKeywords.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.TEXT;
            this._gTextBoxMetaKeywords.Integer = null;
            this._gTextBoxMetaKeywords.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxMetaKeywords.Long = null;
            this._gTextBoxMetaKeywords.Name = "_gTextBoxMetaKeywords";
            this._gTextBoxMetaKeywords.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxMetaKeywords.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxMetaKeywords.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxMetaKeywords.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxMetaKeywords.Size = new System.Drawing.Size(202, 20);
            this._gTextBoxMetaKeywords.TabIndex = 24;
            // 
            // _gLabelMetaDescription
            // 
            this._gLabelMetaDescription.AllowHtmlString = true;
            this._gLabelMetaDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gLabelMetaDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMetaDescription.Location = new System.Drawing.Point(122, 29);
            this._gLabelMetaDescription.Name = "_gLabelMetaDescription";
            this._gLabelMetaDescription.Size = new System.Drawing.Size(25, 13);
            this._gLabelMetaDescription.TabIndex = 23;
            this._gLabelMetaDescription.Text = "Opis:";
            // 
            // _gMemoEditMetaDescription
            // 
            this._gMemoEditMetaDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditMetaDescription.Location = new System.Drawing.Point(153, 29);
            this._gMemoEditMetaDescription.Name = "_gMemoEditMetaDescription";
            this._gMemoEditMetaDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditMetaDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditMetaDescription.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditMetaDescription.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditMetaDescription.Size = new System.Drawing.Size(202, 59);
            this._gMemoEditMetaDescription.TabIndex = 25;
            // 
            // _gGroupBoxDescription
            // 
            this._gGroupBoxDescription.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this._gGroupBoxDescription.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxDescription.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxDescription.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxDescription.AutoSize = true;
            this._gGroupBoxDescription.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxDescription.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxDescription.Controls.Add(this.gUserControl1);
            this._gGroupBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxDescription.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxDescription.MinimumSize = new System.Drawing.Size(0, 20);
            this._gGroupBoxDescription.Name = "_gGroupBoxDescription";
            this._gGroupBoxDescription.Size = new System.Drawing.Size(362, 228);
            this._gGroupBoxDescription.TabIndex = 49;
            this._gGroupBoxDescription.Text = "Opis";
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.ColumnCount = 1;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.Controls.Add(this._htmlEditorControlDescription, 0, 0);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 1;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(358, 205);
            this.gTableLayoutPanel2.TabIndex = 1;
            // 
            // _htmlEditorControlDescription
            // 
            this._htmlEditorControlDescription.AutoSize = true;
            this._htmlEditorControlDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._htmlEditorControlDescription.InnerText = null;
            this._htmlEditorControlDescription.Location = new System.Drawing.Point(3, 3);
            this._htmlEditorControlDescription.MinimumSize = new System.Drawing.Size(10, 10);
            this._htmlEditorControlDescription.Name = "_htmlEditorControlDescription";
            this._htmlEditorControlDescription.Size = new System.Drawing.Size(352, 199);
            this._htmlEditorControlDescription.TabIndex = 38;
            // 
            // gUserControl1
            // 
            this.gUserControl1.Location = new System.Drawing.Point(143, 38);
            this.gUserControl1.Name = "gUserControl1";
            this.gUserControl1.Size = new System.Drawing.Size(150, 150);
            this.gUserControl1.TabIndex = 0;
            // 
            // UCTabUnitDescription
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabUnitDescription";
            this.Size = new System.Drawing.Size(368, 354);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSEO)).EndInit();
            this._gGroupBoxSEO.ResumeLayout(false);
            this._tlpSEO.ResumeLayout(false);
            this._tlpSEO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMetaKeywords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditMetaDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxDescription)).EndInit();
            this._gGroupBoxDescription.ResumeLayout(false);
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxDescription;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private MSDN.Html.Editor.HtmlEditorControl _htmlEditorControlDescription;
        private Gemini.Core.WinForms.Controls.GUserControl gUserControl1;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxSEO;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpSEO;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMetaKeywords;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxMetaKeywords;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMetaDescription;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditMetaDescription;
    }
}
