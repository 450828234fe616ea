namespace LORLARIA.GM.N612.Forum.WinForms.BannedWord
{
    partial class UCSearch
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this._tlpSearch = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._txtMaxNumberPoints = new Gemini.Core.WinForms.Controls.GTextBox();
            this._txtMinNumberPoints = new Gemini.Core.WinForms.Controls.GTextBox();
            this._chbMaxNumberPoints = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._chbMinNumberPoints = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._chbWord = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._txtWord = new Gemini.Core.WinForms.Controls.GTextBox();
            this._tlpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaxNumberPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMinNumberPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtWord.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpSearch
            // 
            this._tlpSearch.ColumnCount = 5;
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tlpSearch.Controls.Add(this._txtMaxNumberPoints, 2, 2);
            this._tlpSearch.Controls.Add(this._txtMinNumberPoints, 2, 1);
            this._tlpSearch.Controls.Add(this._chbMaxNumberPoints, 1, 2);
            this._tlpSearch.Controls.Add(this._chbMinNumberPoints, 1, 1);
            this._tlpSearch.Controls.Add(this._chbWord, 1, 0);
            this._tlpSearch.Controls.Add(this._txtWord, 2, 0);
            this._tlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpSearch.Location = new System.Drawing.Point(0, 0);
            this._tlpSearch.Name = "_tlpSearch";
            this._tlpSearch.RowCount = 4;
            this._tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpSearch.Size = new System.Drawing.Size(568, 82);
            this._tlpSearch.TabIndex = 3;
            // 
            // _txtMaxNumberPoints
            // 
            this._tlpSearch.SetColumnSpan(this._txtMaxNumberPoints, 2);
            this._txtMaxNumberPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtMaxNumberPoints.EditValue = "";
            this._txtMaxNumberPoints.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Numeric;
            this._txtMaxNumberPoints.Integer = null;
            this._txtMaxNumberPoints.Location = new System.Drawing.Point(223, 55);
            this._txtMaxNumberPoints.Name = "_txtMaxNumberPoints";
            this._txtMaxNumberPoints.Properties.Appearance.Options.UseBackColor = true;
            this._txtMaxNumberPoints.Properties.Appearance.Options.UseFont = true;
            this._txtMaxNumberPoints.Size = new System.Drawing.Size(322, 21);
            this._txtMaxNumberPoints.TabIndex = 6;
            // 
            // _txtMinNumberPoints
            // 
            this._tlpSearch.SetColumnSpan(this._txtMinNumberPoints, 2);
            this._txtMinNumberPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtMinNumberPoints.EditValue = "";
            this._txtMinNumberPoints.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Numeric;
            this._txtMinNumberPoints.Integer = null;
            this._txtMinNumberPoints.Location = new System.Drawing.Point(223, 29);
            this._txtMinNumberPoints.Name = "_txtMinNumberPoints";
            this._txtMinNumberPoints.Properties.Appearance.Options.UseBackColor = true;
            this._txtMinNumberPoints.Properties.Appearance.Options.UseFont = true;
            this._txtMinNumberPoints.Size = new System.Drawing.Size(322, 21);
            this._txtMinNumberPoints.TabIndex = 5;
            // 
            // _chbMaxNumberPoints
            // 
            this._chbMaxNumberPoints.AutoSize = true;
            this._chbMaxNumberPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this._chbMaxNumberPoints.Location = new System.Drawing.Point(23, 55);
            this._chbMaxNumberPoints.Name = "_chbMaxNumberPoints";
            this._chbMaxNumberPoints.Size = new System.Drawing.Size(194, 20);
            this._chbMaxNumberPoints.TabIndex = 4;
            this._chbMaxNumberPoints.Text = "Maksymalna liczba punktów:";
            this._chbMaxNumberPoints.UseVisualStyleBackColor = true;
            // 
            // _chbMinNumberPoints
            // 
            this._chbMinNumberPoints.AutoSize = true;
            this._chbMinNumberPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this._chbMinNumberPoints.Location = new System.Drawing.Point(23, 29);
            this._chbMinNumberPoints.Name = "_chbMinNumberPoints";
            this._chbMinNumberPoints.Size = new System.Drawing.Size(194, 20);
            this._chbMinNumberPoints.TabIndex = 3;
            this._chbMinNumberPoints.Text = "Minimalna liczba punktów:";
            this._chbMinNumberPoints.UseVisualStyleBackColor = true;
            // 
            // _chbWord
            // 
            this._chbWord.AutoSize = true;
            this._chbWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this._chbWord.Location = new System.Drawing.Point(23, 3);
            this._chbWord.Name = "_chbWord";
            this._chbWord.Size = new System.Drawing.Size(194, 20);
            this._chbWord.TabIndex = 0;
            this._chbWord.Text = "Słowo:";
            this._chbWord.UseVisualStyleBackColor = true;
            // 
            // _txtWord
            // 
            this._tlpSearch.SetColumnSpan(this._txtWord, 2);
            this._txtWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtWord.EditValue = "";
            this._txtWord.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.General;
            this._txtWord.Integer = null;
            this._txtWord.Location = new System.Drawing.Point(223, 3);
            this._txtWord.Name = "_txtWord";
            this._txtWord.Properties.Appearance.Options.UseBackColor = true;
            this._txtWord.Properties.Appearance.Options.UseFont = true;
            this._txtWord.Size = new System.Drawing.Size(322, 21);
            this._txtWord.TabIndex = 2;
            // 
            // UCSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._tlpSearch);
            this.Name = "UCSearch";
            this.Size = new System.Drawing.Size(568, 82);
            this._tlpSearch.ResumeLayout(false);
            this._tlpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaxNumberPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMinNumberPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtWord.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpSearch;
        private Gemini.Core.WinForms.Controls.GCheckBox _chbWord;
        private Gemini.Core.WinForms.Controls.GTextBox _txtWord;
        private Gemini.Core.WinForms.Controls.GCheckBox _chbMinNumberPoints;
        private Gemini.Core.WinForms.Controls.GTextBox _txtMaxNumberPoints;
        private Gemini.Core.WinForms.Controls.GTextBox _txtMinNumberPoints;
        private Gemini.Core.WinForms.Controls.GCheckBox _chbMaxNumberPoints;
    }
}
