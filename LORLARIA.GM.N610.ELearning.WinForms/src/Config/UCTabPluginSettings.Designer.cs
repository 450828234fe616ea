namespace LORLARIA.GM.N610.ELearning.WinForms.Config
{
    public partial class UCTabPluginSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Controls

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsCipherOn;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsCipherOn;


        #endregion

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
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(components);
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(components);
            this._gLabelIsCipherOn = new Gemini.Core.WinForms.Controls.GLabel(components);
            this._gCheckBoxIsCipherOn = new Gemini.Core.WinForms.Controls.GCheckBox(components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsCipherOn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 2;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 469);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanel);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 54);
            this._gGroupBox.TabIndex = 27;
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 2;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gLabelIsCipherOn, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxIsCipherOn, 1, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(780, 31);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gLabelIsCipherOn
            // 
            this._gLabelIsCipherOn.AllowHtmlString = true;
            this._gLabelIsCipherOn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsCipherOn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelIsCipherOn.Location = new System.Drawing.Point(44, 6);
            this._gLabelIsCipherOn.Name = "_gLabelIsCipherOn";
            this._gLabelIsCipherOn.Size = new System.Drawing.Size(103, 13);
            this._gLabelIsCipherOn.TabIndex = 0;
            this._gLabelIsCipherOn.Text = "Szyfrowanie ćwiczeń:";
            // 
            // _gCheckBoxIsCipherOn
            // 
            this._gCheckBoxIsCipherOn.Location = new System.Drawing.Point(153, 3);
            this._gCheckBoxIsCipherOn.Name = "_gCheckBoxIsCipherOn";
            this._gCheckBoxIsCipherOn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsCipherOn.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsCipherOn.Properties.AutoWidth = true;
            this._gCheckBoxIsCipherOn.Properties.Caption = "";
            this._gCheckBoxIsCipherOn.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._gCheckBoxIsCipherOn.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsCipherOn.TabIndex = 1;
            // 
            // UCTabPluginSettings
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabPluginSettings";
            this.Size = new System.Drawing.Size(790, 469);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsCipherOn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
