namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebApplicatoinOptions
{
    partial class UCTabMainOptionsDetails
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
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelIsCaschWebPageTemplate = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelResoursesVersion = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxResoursesVersion = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gCheckBoxIsCaschWebPageTemplate = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxResoursesVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsCaschWebPageTemplate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 2;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxWebPageDetails
            // 
            this._gGroupBoxWebPageDetails.AutoSize = true;
            this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
            this._gGroupBoxWebPageDetails.ShowCaption = false;
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 55);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelIsCaschWebPageTemplate, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelResoursesVersion, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxResoursesVersion, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxIsCaschWebPageTemplate, 1, 0);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 2;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 51);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelIsCaschWebPageTemplate
            // 
            this._gLabelIsCaschWebPageTemplate.AllowHtmlString = true;
            this._gLabelIsCaschWebPageTemplate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsCaschWebPageTemplate.Location = new System.Drawing.Point(82, 6);
            this._gLabelIsCaschWebPageTemplate.Name = "_gLabelIsCaschWebPageTemplate";
            this._gLabelIsCaschWebPageTemplate.Size = new System.Drawing.Size(165, 13);
            this._gLabelIsCaschWebPageTemplate.TabIndex = 0;
            this._gLabelIsCaschWebPageTemplate.Text = "Buforowanie wzorów stron WWW:";
            // 
            // _gLabelResoursesVersion
            // 
            this._gLabelResoursesVersion.AllowHtmlString = true;
            this._gLabelResoursesVersion.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelResoursesVersion.Location = new System.Drawing.Point(120, 31);
            this._gLabelResoursesVersion.Name = "_gLabelResoursesVersion";
            this._gLabelResoursesVersion.Size = new System.Drawing.Size(127, 13);
            this._gLabelResoursesVersion.TabIndex = 12;
            this._gLabelResoursesVersion.Text = "Wersja zasobów JS i  CSS:";
            // 
            // _gTextBoxResoursesVersion
            // 
            this._gTextBoxResoursesVersion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxResoursesVersion.EditValue = "";
            this._gTextBoxResoursesVersion.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NonZeroInteger;
            this._gTextBoxResoursesVersion.Integer = null;
            this._gTextBoxResoursesVersion.Location = new System.Drawing.Point(253, 28);
            this._gTextBoxResoursesVersion.Long = null;
            this._gTextBoxResoursesVersion.Name = "_gTextBoxResoursesVersion";
            this._gTextBoxResoursesVersion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxResoursesVersion.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxResoursesVersion.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxResoursesVersion.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxResoursesVersion.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxResoursesVersion.Size = new System.Drawing.Size(524, 20);
            this._gTextBoxResoursesVersion.TabIndex = 31;
            // 
            // _gCheckBoxIsCaschWebPageTemplate
            // 
            this._gCheckBoxIsCaschWebPageTemplate.Location = new System.Drawing.Point(253, 3);
            this._gCheckBoxIsCaschWebPageTemplate.Name = "_gCheckBoxIsCaschWebPageTemplate";
            this._gCheckBoxIsCaschWebPageTemplate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsCaschWebPageTemplate.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsCaschWebPageTemplate.Properties.AutoWidth = true;
            this._gCheckBoxIsCaschWebPageTemplate.Properties.Caption = "";
            this._gCheckBoxIsCaschWebPageTemplate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsCaschWebPageTemplate.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsCaschWebPageTemplate.TabIndex = 32;
            // 
            // UCTabMainOptionsDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabMainOptionsDetails";
            this.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxResoursesVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsCaschWebPageTemplate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsCaschWebPageTemplate;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelResoursesVersion;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxResoursesVersion;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsCaschWebPageTemplate;
    }
}
