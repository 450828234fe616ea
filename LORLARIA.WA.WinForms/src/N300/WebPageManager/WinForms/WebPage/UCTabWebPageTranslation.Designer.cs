namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    partial class UCTabWebPageTranslation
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
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gDataGridViewTranslationList = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewTranslationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.Controls.Add(this._gDataGridViewTranslationList);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 456);
            this._gGroupBox.TabIndex = 0;
            this._gGroupBox.Text = "gGroupBox1";
            // 
            // _gDataGridViewTranslationList
            // 
            this._gDataGridViewTranslationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridViewTranslationList.Location = new System.Drawing.Point(2, 2);
            this._gDataGridViewTranslationList.MainView = this.gridView1;
            this._gDataGridViewTranslationList.Name = "_gDataGridViewTranslationList";
            this._gDataGridViewTranslationList.Size = new System.Drawing.Size(780, 452);
            this._gDataGridViewTranslationList.TabIndex = 0;
            this._gDataGridViewTranslationList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this._gDataGridViewTranslationList;
            this.gridView1.Name = "gridView1";
            // 
            // UCTabWebPageTranslation
            // 
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabWebPageTranslation";
            this.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewTranslationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GDataGridView _gDataGridViewTranslationList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
