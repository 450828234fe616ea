namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal partial class UCPanel
    {
        /// <summary>
        /// Kontener komponentów.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
        /// <param name="disposing">Czy zwolnić zasoby zarządzane.</param>
        protected override void Dispose(bool disposing)
        {
            _gButtonAddElement.Click -= new System.EventHandler(ButtonAddElement_Click);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelElement = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTableLayoutPanelHeader = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelPanelTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gButtonAddElement = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gTableLayoutPanelElement.SuspendLayout();
            this._gTableLayoutPanelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelElement
            // 
            this._gTableLayoutPanelElement.AutoSize = true;
            this._gTableLayoutPanelElement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelElement.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanelElement.ColumnCount = 1;
            this._gTableLayoutPanelElement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelElement.Controls.Add(this._gTableLayoutPanelHeader, 0, 0);
            this._gTableLayoutPanelElement.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelElement.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelElement.MinimumSize = new System.Drawing.Size(250, 100);
            this._gTableLayoutPanelElement.Name = "_gTableLayoutPanelElement";
            this._gTableLayoutPanelElement.RowCount = 2;
            this._gTableLayoutPanelElement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._gTableLayoutPanelElement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelElement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelElement.Size = new System.Drawing.Size(250, 100);
            this._gTableLayoutPanelElement.TabIndex = 2;
            // 
            // _gTableLayoutPanelHeader
            // 
            this._gTableLayoutPanelHeader.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanelHeader.ColumnCount = 3;
            this._gTableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelHeader.Controls.Add(this._gLabelPanelTitle, 0, 0);
            this._gTableLayoutPanelHeader.Controls.Add(this._gButtonAddElement, 1, 0);
            this._gTableLayoutPanelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelHeader.Location = new System.Drawing.Point(3, 3);
            this._gTableLayoutPanelHeader.Name = "_gTableLayoutPanelHeader";
            this._gTableLayoutPanelHeader.RowCount = 1;
            this._gTableLayoutPanelHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelHeader.Size = new System.Drawing.Size(244, 24);
            this._gTableLayoutPanelHeader.TabIndex = 4;
            // 
            // _gLabelPanelTitle
            // 
            this._gLabelPanelTitle.AllowHtmlString = true;
            this._gLabelPanelTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gLabelPanelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gLabelPanelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelPanelTitle.Location = new System.Drawing.Point(3, 5);
            this._gLabelPanelTitle.Name = "_gLabelPanelTitle";
            this._gLabelPanelTitle.Size = new System.Drawing.Size(107, 13);
            this._gLabelPanelTitle.TabIndex = 3;
            this._gLabelPanelTitle.Text = "Zestaw elementów";
            // 
            // _gButtonAddElement
            // 
            this._gButtonAddElement.Appearance.Options.UseImage = true;
            this._gButtonAddElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._gButtonAddElement.Cursor = System.Windows.Forms.Cursors.Hand;
            this._gButtonAddElement.Image = Properties.Resources.Add;
            this._gButtonAddElement.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonAddElement.Location = new System.Drawing.Point(116, 3);
            this._gButtonAddElement.Name = "_gButtonAddElement";
            this._gButtonAddElement.Size = new System.Drawing.Size(20, 18);
            this._gButtonAddElement.TabIndex = 1;
            this._gButtonAddElement.TabStop = false;
            this._gButtonAddElement.Click += new System.EventHandler(this.ButtonAddElement_Click);
            // 
            // UCPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanelElement);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "UCPanel";
            this.Size = new System.Drawing.Size(250, 100);
            this._gTableLayoutPanelElement.ResumeLayout(false);
            this._gTableLayoutPanelHeader.ResumeLayout(false);
            this._gTableLayoutPanelHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelElement;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelHeader;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelPanelTitle;
        private Gemini.Core.WinForms.Controls.GButton _gButtonAddElement;
    }
}
