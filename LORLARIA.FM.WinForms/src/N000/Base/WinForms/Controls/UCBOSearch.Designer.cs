namespace LORLARIA.FM.N000.Base.WinForms.Controls {
    using System;
    
    
    /// <summary>
    ///Klasa zawiera opis graficzny wyszukiwania.
    ///</summary>
    partial class UCBOSearch {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._dtbDataUtworzeniaMin = new Gemini.Core.WinForms.Controls.GDateTimeBox(this.components);
            this._dtbDataUtworzeniaMax = new Gemini.Core.WinForms.Controls.GDateTimeBox(this.components);
            this._dtbDataModyfikacjiMin = new Gemini.Core.WinForms.Controls.GDateTimeBox(this.components);
            this._dtbDataModyfikacjiMax = new Gemini.Core.WinForms.Controls.GDateTimeBox(this.components);
            this._chbDataModyfikacji = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._chbDataUtworzenia = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._chbSelectTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._cbSelectTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this.gTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.ColumnCount = 5;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel1.Controls.Add(this._dtbDataUtworzeniaMin, 2, 0);
            this.gTableLayoutPanel1.Controls.Add(this._dtbDataUtworzeniaMax, 3, 0);
            this.gTableLayoutPanel1.Controls.Add(this._dtbDataModyfikacjiMin, 2, 1);
            this.gTableLayoutPanel1.Controls.Add(this._dtbDataModyfikacjiMax, 3, 1);
            this.gTableLayoutPanel1.Controls.Add(this._chbDataModyfikacji, 1, 1);
            this.gTableLayoutPanel1.Controls.Add(this._chbDataUtworzenia, 1, 0);
            this.gTableLayoutPanel1.Controls.Add(this._chbSelectTop, 1, 2);
            this.gTableLayoutPanel1.Controls.Add(this._cbSelectTop, 2, 2);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 4;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(600, 103);
            this.gTableLayoutPanel1.TabIndex = 0;
            // 
            // _dtbDataUtworzeniaMin
            // 
            this._dtbDataUtworzeniaMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dtbDataUtworzeniaMin.Location = new System.Drawing.Point(223, 3);
            this._dtbDataUtworzeniaMin.Name = "_dtbDataUtworzeniaMin";
            this._dtbDataUtworzeniaMin.Size = new System.Drawing.Size(174, 21);
            this._dtbDataUtworzeniaMin.TabIndex = 4;
            this._dtbDataUtworzeniaMin.Value = new System.DateTime(2010, 5, 27, 0, 0, 0, 0);
            // 
            // _dtbDataUtworzeniaMax
            // 
            this._dtbDataUtworzeniaMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dtbDataUtworzeniaMax.Location = new System.Drawing.Point(403, 3);
            this._dtbDataUtworzeniaMax.Name = "_dtbDataUtworzeniaMax";
            this._dtbDataUtworzeniaMax.Size = new System.Drawing.Size(174, 21);
            this._dtbDataUtworzeniaMax.TabIndex = 5;
            // 
            // _dtbDataModyfikacjiMin
            // 
            this._dtbDataModyfikacjiMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dtbDataModyfikacjiMin.Location = new System.Drawing.Point(223, 33);
            this._dtbDataModyfikacjiMin.Name = "_dtbDataModyfikacjiMin";
            this._dtbDataModyfikacjiMin.Size = new System.Drawing.Size(174, 21);
            this._dtbDataModyfikacjiMin.TabIndex = 6;
            // 
            // _dtbDataModyfikacjiMax
            // 
            this._dtbDataModyfikacjiMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dtbDataModyfikacjiMax.Location = new System.Drawing.Point(403, 33);
            this._dtbDataModyfikacjiMax.Name = "_dtbDataModyfikacjiMax";
            this._dtbDataModyfikacjiMax.Size = new System.Drawing.Size(174, 21);
            this._dtbDataModyfikacjiMax.TabIndex = 7;
            // 
            // _chbDataModyfikacji
            // 
            this._chbDataModyfikacji.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._chbDataModyfikacji.AutoSize = true;
            this._chbDataModyfikacji.Location = new System.Drawing.Point(23, 35);
            this._chbDataModyfikacji.Name = "_chbDataModyfikacji";
            this._chbDataModyfikacji.Size = new System.Drawing.Size(194, 19);
            this._chbDataModyfikacji.TabIndex = 8;
            this._chbDataModyfikacji.Text = "Data modyfikacji";
            // 
            // _chbDataUtworzenia
            // 
            this._chbDataUtworzenia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._chbDataUtworzenia.AutoSize = true;
            this._chbDataUtworzenia.Location = new System.Drawing.Point(23, 5);
            this._chbDataUtworzenia.Name = "_chbDataUtworzenia";
            this._chbDataUtworzenia.Size = new System.Drawing.Size(194, 19);
            this._chbDataUtworzenia.TabIndex = 9;
            this._chbDataUtworzenia.Text = "Data utworzenia";
            // 
            // _chbSelectTop
            // 
            this._chbSelectTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._chbSelectTop.AutoSize = true;
            this._chbSelectTop.Location = new System.Drawing.Point(23, 65);
            this._chbSelectTop.Name = "_chbSelectTop";
            this._chbSelectTop.Size = new System.Drawing.Size(194, 19);
            this._chbSelectTop.TabIndex = 10;
            this._chbSelectTop.Text = "Maksymalna ilość pozycji";
            // 
            // _cbSelectTop
            // 
            this._cbSelectTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._cbSelectTop.Location = new System.Drawing.Point(223, 63);
            this._cbSelectTop.Name = "_cbSelectTop";
            this._cbSelectTop.Size = new System.Drawing.Size(174, 21);
            this._cbSelectTop.TabIndex = 11;
            // 
            // UCBOSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UCSearch";
            this.Size = new System.Drawing.Size(600, 103);
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GDateTimeBox _dtbDataUtworzeniaMin;
        private Gemini.Core.WinForms.Controls.GDateTimeBox _dtbDataUtworzeniaMax;
        private Gemini.Core.WinForms.Controls.GDateTimeBox _dtbDataModyfikacjiMin;
        private Gemini.Core.WinForms.Controls.GDateTimeBox _dtbDataModyfikacjiMax;
        private Gemini.Core.WinForms.Controls.GCheckBox _chbDataModyfikacji;
        private Gemini.Core.WinForms.Controls.GCheckBox _chbDataUtworzenia;
        private Gemini.Core.WinForms.Controls.GCheckBox _chbSelectTop;
        private Gemini.Core.WinForms.Controls.GComboBox _cbSelectTop;
    }
}
