namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal partial class UCArea
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Kontrolki
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GButton _gButtonAddBox;
        private Gemini.Core.WinForms.Controls.GFlowLayoutPanel _gFlowLayoutPanelBox;
        private Gemini.Core.WinForms.Controls.GButton _gButtonUp;
        private Gemini.Core.WinForms.Controls.GButton _gButtonDelete;
        private Gemini.Core.WinForms.Controls.GButton _gButtonDown;
        #endregion
        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            _gButtonDown.Click -= ButtonDown_Click;
            _gButtonUp.Click -= ButtonUp_Click;
            _gButtonAddBox.Click -= ButtonAddBox_Click;
            _gButtonDelete.Click -= ButtonDelete_Click;
            if (disposing && (components != null)) {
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
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gButtonDelete = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonAddBox = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gFlowLayoutPanelBox = new Gemini.Core.WinForms.Controls.GFlowLayoutPanel(this.components);
            this._gButtonUp = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonDown = new Gemini.Core.WinForms.Controls.GButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DarkRed;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanel);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(0, 0);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.Size = new System.Drawing.Size(150, 112);
            this._gGroupBox.TabIndex = 0;
            this._gGroupBox.Text = "Obszar";
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanel.ColumnCount = 5;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gButtonDelete, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonAddBox, 3, 1);
            this._gTableLayoutPanel.Controls.Add(this._gFlowLayoutPanelBox, 0, 2);
            this._gTableLayoutPanel.Controls.Add(this._gButtonUp, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonDown, 2, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 3;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.Size = new System.Drawing.Size(146, 89);
            this._gTableLayoutPanel.TabIndex = 1;
            // 
            // _gButtonDelete
            // 
            this._gButtonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this._gButtonDelete.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Delete;
            this._gButtonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDelete.Location = new System.Drawing.Point(1, 61);
            this._gButtonDelete.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonDelete.Name = "_gButtonDelete";
            this._gButtonDelete.Size = new System.Drawing.Size(20, 20);
            this._gButtonDelete.TabIndex = 2;
            this._gButtonDelete.TabStop = false;
            this._gButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // _gButtonAddBox
            // 
            this._gButtonAddBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonAddBox.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Add;
            this._gButtonAddBox.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonAddBox.Location = new System.Drawing.Point(66, 60);
            this._gButtonAddBox.Margin = new System.Windows.Forms.Padding(0);
            this._gButtonAddBox.Name = "_gButtonAddBox";
            this._gButtonAddBox.Size = new System.Drawing.Size(20, 20);
            this._gButtonAddBox.TabIndex = 1;
            this._gButtonAddBox.Click += new System.EventHandler(this.ButtonAddBox_Click);
            // 
            // _gFlowLayoutPanelBox
            // 
            this._gFlowLayoutPanelBox.AutoSize = true;
            this._gFlowLayoutPanelBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.SetColumnSpan(this._gFlowLayoutPanelBox, 5);
            this._gFlowLayoutPanelBox.Dock = System.Windows.Forms.DockStyle.Top;
            this._gFlowLayoutPanelBox.Location = new System.Drawing.Point(3, 85);
            this._gFlowLayoutPanelBox.Name = "_gFlowLayoutPanelBox";
            this._gFlowLayoutPanelBox.Size = new System.Drawing.Size(140, 0);
            this._gFlowLayoutPanelBox.TabIndex = 2;
            // 
            // _gButtonUp
            // 
            this._gButtonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this._gButtonUp.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Up;
            this._gButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonUp.Location = new System.Drawing.Point(23, 61);
            this._gButtonUp.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonUp.Name = "_gButtonUp";
            this._gButtonUp.Size = new System.Drawing.Size(20, 20);
            this._gButtonUp.TabIndex = 0;
            this._gButtonUp.TabStop = false;
            this._gButtonUp.Click += new System.EventHandler(this.ButtonUp_Click);
            // 
            // _gButtonDown
            // 
            this._gButtonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this._gButtonDown.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Down;
            this._gButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDown.Location = new System.Drawing.Point(45, 61);
            this._gButtonDown.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonDown.Name = "_gButtonDown";
            this._gButtonDown.Size = new System.Drawing.Size(20, 20);
            this._gButtonDown.TabIndex = 1;
            this._gButtonDown.TabStop = false;
            this._gButtonDown.Click += new System.EventHandler(this.ButtonDown_Click);
            // 
            // UCArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gGroupBox);
            this.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Name = "UCArea";
            this.Size = new System.Drawing.Size(150, 112);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal string Title { set { _gGroupBox.Text = value; } }
    }
}
