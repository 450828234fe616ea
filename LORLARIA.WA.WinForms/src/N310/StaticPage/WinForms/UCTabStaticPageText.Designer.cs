using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    partial class UCTabStaticPageText
    {
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new GTableLayoutPanel(this.components);
            this._gGroupBoxText = new GGroupBox(this.components);
            this._gTableLayoutPanelText = new GTableLayoutPanel(this.components);
            this._htmlEditorControlText = new MSDN.Html.Editor.HtmlEditorControl();
            this._gTableLayoutPanel.SuspendLayout();
            this._gGroupBoxText.BeginInit();
            this._gGroupBoxText.SuspendLayout();
            this._gTableLayoutPanelText.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxText, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(391, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxText
            // 
            this._gGroupBoxText.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxText.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxText.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxText.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxText.Controls.Add(this._gTableLayoutPanelText);
            this._gGroupBoxText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxText.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxText.Name = "_gGroupBoxText";
            this._gGroupBoxText.ShowCaption = false;
            this._gGroupBoxText.Size = new System.Drawing.Size(385, 456);
            this._gGroupBoxText.TabIndex = 39;
            this._gGroupBoxText.Text = "gGroupBox1";
            // 
            // _gTableLayoutPanelText
            // 
            this._gTableLayoutPanelText.ColumnCount = 1;
            this._gTableLayoutPanelText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelText.Controls.Add(this._htmlEditorControlText, 0, 0);
            this._gTableLayoutPanelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelText.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelText.Name = "_gTableLayoutPanelText";
            this._gTableLayoutPanelText.RowCount = 1;
            this._gTableLayoutPanelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelText.Size = new System.Drawing.Size(381, 452);
            this._gTableLayoutPanelText.TabIndex = 0;
            // 
            // _htmlEditorControlText
            // 
            this._htmlEditorControlText.AutoSize = true;
            this._htmlEditorControlText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._htmlEditorControlText.InnerText = null;
            this._htmlEditorControlText.Location = new System.Drawing.Point(3, 3);
            this._htmlEditorControlText.MinimumSize = new System.Drawing.Size(20, 20);
            this._htmlEditorControlText.Name = "_htmlEditorControlText";
            this._htmlEditorControlText.Size = new System.Drawing.Size(375, 446);
            this._htmlEditorControlText.TabIndex = 38;
            // 
            // UCTabStaticPageText
            // 
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabStaticPageText";
            this.Size = new System.Drawing.Size(391, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gGroupBoxText.EndInit();
            this._gGroupBoxText.ResumeLayout(false);
            this._gTableLayoutPanelText.ResumeLayout(false);
            this._gTableLayoutPanelText.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GTableLayoutPanel _gTableLayoutPanel;
        private GGroupBox _gGroupBoxText;
        private GTableLayoutPanel _gTableLayoutPanelText;
        private MSDN.Html.Editor.HtmlEditorControl _htmlEditorControlText;
    }
}
