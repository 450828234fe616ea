namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    partial class UCTabWebPageAdvancedDetail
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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxWebPageProperties = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gCheckBoxWebPageIsSEOVisible = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxWebPageIsStructureVisible = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxWebPageIsSummaryVisible = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxWebPageIsMenuVisible = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxShowChildren = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gGroupBoxWebPageRights = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gDataGridViewWebPageRights = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageProperties)).BeginInit();
            this._gGroupBoxWebPageProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsSEOVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsStructureVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsSummaryVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsMenuVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxShowChildren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageRights)).BeginInit();
            this._gGroupBoxWebPageRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewWebPageRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 2;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxWebPageProperties, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxWebPageRights, 1, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxWebPageProperties
            // 
            this._gGroupBoxWebPageProperties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gGroupBoxWebPageProperties.Appearance.Options.UseBackColor = true;
            this._gGroupBoxWebPageProperties.AutoSize = true;
            this._gGroupBoxWebPageProperties.Controls.Add(this._gCheckBoxWebPageIsSEOVisible);
            this._gGroupBoxWebPageProperties.Controls.Add(this._gCheckBoxWebPageIsStructureVisible);
            this._gGroupBoxWebPageProperties.Controls.Add(this._gCheckBoxWebPageIsSummaryVisible);
            this._gGroupBoxWebPageProperties.Controls.Add(this._gCheckBoxWebPageIsMenuVisible);
            this._gGroupBoxWebPageProperties.Controls.Add(this._gCheckBoxShowChildren);
            this._gGroupBoxWebPageProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageProperties.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebPageProperties.Name = "_gGroupBoxWebPageProperties";
            this._gGroupBoxWebPageProperties.Size = new System.Drawing.Size(244, 456);
            this._gGroupBoxWebPageProperties.TabIndex = 10;
            this._gGroupBoxWebPageProperties.Text = "Konfiguracja";
            // 
            // _gCheckBoxWebPageIsSEOVisible
            // 
            this._gCheckBoxWebPageIsSEOVisible.Location = new System.Drawing.Point(7, 100);
            this._gCheckBoxWebPageIsSEOVisible.Name = "_gCheckBoxWebPageIsSEOVisible";
            this._gCheckBoxWebPageIsSEOVisible.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxWebPageIsSEOVisible.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxWebPageIsSEOVisible.Properties.AutoWidth = true;
            this._gCheckBoxWebPageIsSEOVisible.Properties.Caption = "zgłaszana do Google";
            this._gCheckBoxWebPageIsSEOVisible.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this._gCheckBoxWebPageIsSEOVisible.Size = new System.Drawing.Size(122, 19);
            this._gCheckBoxWebPageIsSEOVisible.TabIndex = 4;
            // 
            // _gCheckBoxWebPageIsStructureVisible
            // 
            this._gCheckBoxWebPageIsStructureVisible.Location = new System.Drawing.Point(6, 75);
            this._gCheckBoxWebPageIsStructureVisible.Name = "_gCheckBoxWebPageIsStructureVisible";
            this._gCheckBoxWebPageIsStructureVisible.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxWebPageIsStructureVisible.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxWebPageIsStructureVisible.Properties.AutoWidth = true;
            this._gCheckBoxWebPageIsStructureVisible.Properties.Caption = "widoczna w strukturze portalu";
            this._gCheckBoxWebPageIsStructureVisible.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this._gCheckBoxWebPageIsStructureVisible.Size = new System.Drawing.Size(167, 19);
            this._gCheckBoxWebPageIsStructureVisible.TabIndex = 3;
            // 
            // _gCheckBoxWebPageIsSummaryVisible
            // 
            this._gCheckBoxWebPageIsSummaryVisible.Location = new System.Drawing.Point(6, 51);
            this._gCheckBoxWebPageIsSummaryVisible.Name = "_gCheckBoxWebPageIsSummaryVisible";
            this._gCheckBoxWebPageIsSummaryVisible.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxWebPageIsSummaryVisible.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxWebPageIsSummaryVisible.Properties.AutoWidth = true;
            this._gCheckBoxWebPageIsSummaryVisible.Properties.Caption = "widoczna w podsumowaniach";
            this._gCheckBoxWebPageIsSummaryVisible.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this._gCheckBoxWebPageIsSummaryVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxWebPageIsSummaryVisible.Size = new System.Drawing.Size(163, 19);
            this._gCheckBoxWebPageIsSummaryVisible.TabIndex = 2;
            // 
            // _gCheckBoxWebPageIsMenuVisible
            // 
            this._gCheckBoxWebPageIsMenuVisible.Location = new System.Drawing.Point(6, 26);
            this._gCheckBoxWebPageIsMenuVisible.Name = "_gCheckBoxWebPageIsMenuVisible";
            this._gCheckBoxWebPageIsMenuVisible.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxWebPageIsMenuVisible.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxWebPageIsMenuVisible.Properties.AutoWidth = true;
            this._gCheckBoxWebPageIsMenuVisible.Properties.Caption = "opcja menu";
            this._gCheckBoxWebPageIsMenuVisible.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this._gCheckBoxWebPageIsMenuVisible.Size = new System.Drawing.Size(78, 19);
            this._gCheckBoxWebPageIsMenuVisible.TabIndex = 1;
            // 
            // _gCheckBoxShowChildren
            // 
            this._gCheckBoxShowChildren.Location = new System.Drawing.Point(7, 125);
            this._gCheckBoxShowChildren.Name = "_gCheckBoxShowChildren";
            this._gCheckBoxShowChildren.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxShowChildren.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxShowChildren.Properties.AutoWidth = true;
            this._gCheckBoxShowChildren.Properties.Caption = "automatycznie pokaż podstrony";
            this._gCheckBoxShowChildren.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this._gCheckBoxShowChildren.Size = new System.Drawing.Size(176, 19);
            this._gCheckBoxShowChildren.TabIndex = 15;
            // 
            // _gGroupBoxWebPageRights
            // 
            this._gGroupBoxWebPageRights.Controls.Add(this._gDataGridViewWebPageRights);
            this._gGroupBoxWebPageRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageRights.Location = new System.Drawing.Point(253, 3);
            this._gGroupBoxWebPageRights.Name = "_gGroupBoxWebPageRights";
            this._gGroupBoxWebPageRights.Size = new System.Drawing.Size(534, 456);
            this._gGroupBoxWebPageRights.TabIndex = 11;
            this._gGroupBoxWebPageRights.Text = "Prawa dostępi";
            // 
            // _gDataGridViewWebPageRights
            // 
            this._gDataGridViewWebPageRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridViewWebPageRights.Location = new System.Drawing.Point(2, 21);
            this._gDataGridViewWebPageRights.MainView = this.gridView1;
            this._gDataGridViewWebPageRights.Name = "_gDataGridViewWebPageRights";
            this._gDataGridViewWebPageRights.Size = new System.Drawing.Size(530, 433);
            this._gDataGridViewWebPageRights.TabIndex = 0;
            this._gDataGridViewWebPageRights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this._gDataGridViewWebPageRights;
            this.gridView1.Name = "gridView1";
            // 
            // UCTabWebPageAdvancedDetail
            // 
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabWebPageAdvancedDetail";
            this.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageProperties)).EndInit();
            this._gGroupBoxWebPageProperties.ResumeLayout(false);
            this._gGroupBoxWebPageProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsSEOVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsStructureVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsSummaryVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsMenuVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxShowChildren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageRights)).EndInit();
            this._gGroupBoxWebPageRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewWebPageRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageProperties;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxWebPageIsSEOVisible;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxWebPageIsStructureVisible;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxWebPageIsSummaryVisible;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxWebPageIsMenuVisible;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxShowChildren;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageRights;
        private Gemini.Core.WinForms.Controls.GDataGridView _gDataGridViewWebPageRights;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
