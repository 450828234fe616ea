namespace LORLARIA.FM.N001.Account.WinForms.Client
{
    partial class UCTabClientDetails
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

        #region Windows Form Designer generated code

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
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelDescription = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxDescription = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDescription.Properties)).BeginInit();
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
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 56);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelName, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxName, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDescription, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxDescription, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelID, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxID, 1, 2);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 3;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 52);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Location = new System.Drawing.Point(111, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(36, 13);
            this._gLabelName.TabIndex = 0;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Properties.ReadOnly = true;
            this._gTextBoxName.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxName.TabIndex = 1;
            // 
            // _gLabelDescription
            // 
            this._gLabelDescription.AllowHtmlString = true;
            this._gLabelDescription.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDescription.Location = new System.Drawing.Point(122, 32);
            this._gLabelDescription.Name = "_gLabelDescription";
            this._gLabelDescription.Size = new System.Drawing.Size(25, 13);
            this._gLabelDescription.TabIndex = 12;
            this._gLabelDescription.Text = "Opis:";
            // 
            // _gTextBoxDescription
            // 
            this._gTextBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxDescription.EditValue = "";
            this._gTextBoxDescription.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxDescription.Integer = null;
            this._gTextBoxDescription.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxDescription.Long = null;
            this._gTextBoxDescription.Name = "_gTextBoxDescription";
            this._gTextBoxDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxDescription.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxDescription.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxDescription.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxDescription.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxDescription.TabIndex = 31;
            // 
            // UCTabClientDetails
            // 
            // 
            // _gLabelID
            // 
            this._gLabelID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelID.Name = "_gLabelID";
            this._gLabelID.Text = "ID:";
            // 
            // _gTextBoxID
            // 
            this._gTextBoxID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Long;
            this._gTextBoxID.Name = "_gTextBoxID";
            this._gTextBoxID.Properties.ReadOnly = true;
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabClientDetails";
            this.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDescription;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxDescription;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxID;
    }
}
