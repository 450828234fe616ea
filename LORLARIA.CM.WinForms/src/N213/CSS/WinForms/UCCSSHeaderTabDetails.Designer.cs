namespace LORLARIA.CM.N213.CSS.WinForms {
    public class UCCSSHeaderTabDetails : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl {
        #region Składowe

        private System.ComponentModel.IContainer components = default(System.ComponentModel.IContainer);
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelHeaderID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxHeaderID;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxWebSiteName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelHeader;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditHeader;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelWebSiteName;
        #endregion
        #region Publiczne

        public UCCSSHeaderTabDetails() {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelHeaderID {
            get { return _gLabelHeaderID; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxHeaderID {
            get { return _gTextBoxHeaderID; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxWebSiteName {
            get { return _gTextBoxWebSiteName; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelHeader {
            get { return _gLabelHeader; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelWebSiteName {
            get { return _gLabelWebSiteName; }
        }

        public Gemini.Core.WinForms.Controls.GMemoEdit MemoEditHeader {
            get { return _gMemoEditHeader; }
        }
        #endregion
        #region Prywatne

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._gLabelWebSiteName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelHeaderID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxHeaderID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxWebSiteName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelHeader = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gMemoEditHeader = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxHeaderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebSiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditHeader.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // _gLabelWebSiteName
            //
            this._gLabelWebSiteName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelWebSiteName.Location = new System.Drawing.Point(115, 31);
            this._gLabelWebSiteName.Name = "_gLabelWebSiteName";
            this._gLabelWebSiteName.Size = new System.Drawing.Size(32, 13);
            this._gLabelWebSiteName.TabIndex = 1;
            this._gLabelWebSiteName.Text = "Portal:";
            //
            // _gTableLayoutPanel
            //
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gLabelHeaderID, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gLabelWebSiteName, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxHeaderID, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxWebSiteName, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gLabelHeader, 0, 2);
            this._gTableLayoutPanel.Controls.Add(this._gMemoEditHeader, 1, 2);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 4;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(391, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            //
            // _gLabelHeaderID
            //
            this._gLabelHeaderID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelHeaderID.Location = new System.Drawing.Point(132, 6);
            this._gLabelHeaderID.Name = "_gLabelHeaderID";
            this._gLabelHeaderID.Size = new System.Drawing.Size(15, 13);
            this._gLabelHeaderID.TabIndex = 0;
            this._gLabelHeaderID.Text = "ID:";
            //
            // _gTextBoxHeaderID
            //
            this._gTextBoxHeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTableLayoutPanel.SetColumnSpan(this._gTextBoxHeaderID, 2);
            this._gTextBoxHeaderID.EditValue = "";
            this._gTextBoxHeaderID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxHeaderID.Integer = null;
            this._gTextBoxHeaderID.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxHeaderID.Name = "_gTextBoxHeaderID";
            this._gTextBoxHeaderID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxHeaderID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxHeaderID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxHeaderID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxHeaderID.Properties.ReadOnly = true;
            this._gTextBoxHeaderID.Size = new System.Drawing.Size(72, 20);
            this._gTextBoxHeaderID.TabIndex = 2;
            //
            // _gTextBoxWebSiteName
            //
            this._gTextBoxWebSiteName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTableLayoutPanel.SetColumnSpan(this._gTextBoxWebSiteName, 2);
            this._gTextBoxWebSiteName.EditValue = "";
            this._gTextBoxWebSiteName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxWebSiteName.Integer = null;
            this._gTextBoxWebSiteName.Location = new System.Drawing.Point(153, 28);
            this._gTextBoxWebSiteName.Name = "_gTextBoxWebSiteName";
            this._gTextBoxWebSiteName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxWebSiteName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxWebSiteName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxWebSiteName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxWebSiteName.Properties.ReadOnly = true;
            this._gTextBoxWebSiteName.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxWebSiteName.TabIndex = 3;
            //
            // _gLabelHeader
            //
            this._gLabelHeader.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelHeader.AutoEllipsis = true;
            this._gLabelHeader.Location = new System.Drawing.Point(68, 56);
            this._gLabelHeader.Name = "_gLabelHeader";
            this._gLabelHeader.Size = new System.Drawing.Size(79, 13);
            this._gLabelHeader.TabIndex = 4;
            this._gLabelHeader.Text = "Treść nagłowka:";
            //
            // _gMemoEditHeader
            //
            this._gTableLayoutPanel.SetColumnSpan(this._gMemoEditHeader, 2);
            this._gMemoEditHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditHeader.Location = new System.Drawing.Point(153, 53);
            this._gMemoEditHeader.Name = "_gMemoEditHeader";
            this._gMemoEditHeader.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditHeader.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditHeader.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditHeader.Properties.Appearance.Options.UseForeColor = true;
            this._gTableLayoutPanel.SetRowSpan(this._gMemoEditHeader, 2);
            this._gMemoEditHeader.Size = new System.Drawing.Size(235, 406);
            this._gMemoEditHeader.TabIndex = 5;
            //
            // UCCSSHeaderTabDetails
            //
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCCSSHeaderTabDetails";
            this.Size = new System.Drawing.Size(391, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxHeaderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebSiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditHeader.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
