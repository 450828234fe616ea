namespace LORLARIA.FM.N001.Account.WinForms.User {
    /// <summary>
    ///Klasa zawiera opis graficzny.
    ///</summary>
    partial class UCTabSession {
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
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxSubPages = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSubPages)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxSubPages, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxSubPages
            // 
            this._gGroupBoxSubPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxSubPages.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxSubPages.Name = "_gGroupBoxSubPages";
            this._gGroupBoxSubPages.ShowCaption = false;
            this._gGroupBoxSubPages.Size = new System.Drawing.Size(784, 456);
            this._gGroupBoxSubPages.TabIndex = 1;
            // 
            // UCTabSession
            // 
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabSession";
            this.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSubPages)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxSubPages;
    }
}
