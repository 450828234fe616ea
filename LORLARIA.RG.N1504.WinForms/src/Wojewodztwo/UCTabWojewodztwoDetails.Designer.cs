namespace LORLARIA.RG.N1504.WinForms.Wojewodztwo
{
    partial class UCTabWojewodztwoDetails
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWojewodztwoDetails;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWojewodztwoDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelDane;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelNazwa;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxNazwa;

        #endregion Fields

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
            this._gTableLayoutPanelWojewodztwoDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxWojewodztwoDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelDane = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelNazwa = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxNazwa = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelWojewodztwoDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWojewodztwoDetails)).BeginInit();
            this._gGroupBoxWojewodztwoDetails.SuspendLayout();
            this._gTableLayoutPanelDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWojewodztwoDetails
            // 
            this._gTableLayoutPanelWojewodztwoDetails.ColumnCount = 1;
            this._gTableLayoutPanelWojewodztwoDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWojewodztwoDetails.Controls.Add(this._gGroupBoxWojewodztwoDetails, 0, 0);
            this._gTableLayoutPanelWojewodztwoDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWojewodztwoDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWojewodztwoDetails.Name = "_gTableLayoutPanelWojewodztwoDetails";
            this._gTableLayoutPanelWojewodztwoDetails.RowCount = 2;
            this._gTableLayoutPanelWojewodztwoDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWojewodztwoDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWojewodztwoDetails.Size = new System.Drawing.Size(790, 325);
            this._gTableLayoutPanelWojewodztwoDetails.TabIndex = 1;
            // 
            // _gGroupBoxWojewodztwoDetails
            // 
            this._gGroupBoxWojewodztwoDetails.AutoSize = true;
            this._gGroupBoxWojewodztwoDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxWojewodztwoDetails.Controls.Add(this._gTableLayoutPanelDane);
            this._gGroupBoxWojewodztwoDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWojewodztwoDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWojewodztwoDetails.Name = "_gGroupBoxWojewodztwoDetails";
            this._gGroupBoxWojewodztwoDetails.ShowCaption = false;
            this._gGroupBoxWojewodztwoDetails.Size = new System.Drawing.Size(784, 30);
            this._gGroupBoxWojewodztwoDetails.TabIndex = 27;
            this._gGroupBoxWojewodztwoDetails.Text = "Województwo";
            // 
            // _gTableLayoutPanelDane
            // 
            this._gTableLayoutPanelDane.AutoSize = true;
            this._gTableLayoutPanelDane.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelDane.ColumnCount = 2;
            this._gTableLayoutPanelDane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelDane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelDane.Controls.Add(this._gLabelNazwa, 0, 0);
            this._gTableLayoutPanelDane.Controls.Add(this._gTextBoxNazwa, 1, 0);
            this._gTableLayoutPanelDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelDane.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelDane.Name = "_gTableLayoutPanelDane";
            this._gTableLayoutPanelDane.RowCount = 1;
            this._gTableLayoutPanelDane.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDane.Size = new System.Drawing.Size(780, 26);
            this._gTableLayoutPanelDane.TabIndex = 0;
            // 
            // _gLabelNazwa
            // 
            this._gLabelNazwa.AllowHtmlString = true;
            this._gLabelNazwa.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelNazwa.Location = new System.Drawing.Point(111, 6);
            this._gLabelNazwa.Name = "_gLabelNazwa";
            this._gLabelNazwa.Size = new System.Drawing.Size(36, 13);
            this._gLabelNazwa.TabIndex = 0;
            this._gLabelNazwa.Text = "Nazwa:";
            // 
            // _gTextBoxNazwa
            // 
            this._gTextBoxNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxNazwa.EditValue = "";
            this._gTextBoxNazwa.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxNazwa.Integer = null;
            this._gTextBoxNazwa.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxNazwa.Long = null;
            this._gTextBoxNazwa.Name = "_gTextBoxNazwa";
            this._gTextBoxNazwa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxNazwa.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxNazwa.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxNazwa.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxNazwa.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxNazwa.TabIndex = 1;
            // 
            // UCTabWojewodztwoDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWojewodztwoDetails);
            this.Name = "UCTabWojewodztwoDetails";
            this.Size = new System.Drawing.Size(790, 325);
            this._gTableLayoutPanelWojewodztwoDetails.ResumeLayout(false);
            this._gTableLayoutPanelWojewodztwoDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWojewodztwoDetails)).EndInit();
            this._gGroupBoxWojewodztwoDetails.ResumeLayout(false);
            this._gGroupBoxWojewodztwoDetails.PerformLayout();
            this._gTableLayoutPanelDane.ResumeLayout(false);
            this._gTableLayoutPanelDane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxNazwa.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
