namespace LORLARIA.WA.N322.Html.WinForms
{
    partial class UCHtmlList
    {
        /// <summary> 
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gDataGridView = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _gDataGridView
            // 
            this._gDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridView.Location = new System.Drawing.Point(0, 0);
            this._gDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this._gDataGridView.Name = "_gDataGridView";
            this._gDataGridView.Size = new System.Drawing.Size(953, 682);
            this._gDataGridView.TabIndex = 2;
            // 
            // UCHtmlList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gDataGridView);
            this.Name = "UCHtmlList";
            this.Size = new System.Drawing.Size(953, 682);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GDataGridView _gDataGridView;
    }
}
