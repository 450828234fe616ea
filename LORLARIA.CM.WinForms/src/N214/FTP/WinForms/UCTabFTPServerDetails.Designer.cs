namespace LORLARIA.CM.N214.FTP.WinForms
{
    public class UCTabFTPServerDetails : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServerPassword;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServerUserName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServerHttpAccess;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServerPath;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServerPort;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServerAddress;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelFTPServerName;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPServerHTTPAccess;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPServerPath;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPServerPassword;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPServerUsername;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPServerPort;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPServerAddress;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxFTPServerName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gLabelFTPServerPassword = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelFTPServerUserName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelFTPServerHttpAccess = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelFTPServerPath = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelFTPServerPort = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelFTPServerAddress = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelFTPServerName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTextBoxFTPServerHTTPAccess = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxFTPServerPath = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxFTPServerPassword = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxFTPServerUsername = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxFTPServerPort = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxFTPServerAddress = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxFTPServerName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerHTTPAccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gLabelFTPServerPassword
            // 
            this._gLabelFTPServerPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServerPassword.Location = new System.Drawing.Point(116, 106);
            this._gLabelFTPServerPassword.Name = "_gLabelFTPServerPassword";
            this._gLabelFTPServerPassword.Size = new System.Drawing.Size(31, 13);
            this._gLabelFTPServerPassword.TabIndex = 27;
            this._gLabelFTPServerPassword.Text = "Hasło:";
            // 
            // _gLabelFTPServerUserName
            // 
            this._gLabelFTPServerUserName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServerUserName.Location = new System.Drawing.Point(89, 81);
            this._gLabelFTPServerUserName.Name = "_gLabelFTPServerUserName";
            this._gLabelFTPServerUserName.Size = new System.Drawing.Size(58, 13);
            this._gLabelFTPServerUserName.TabIndex = 9;
            this._gLabelFTPServerUserName.Text = "Użytkownik:";
            // 
            // _gLabelFTPServerHttpAccess
            // 
            this._gLabelFTPServerHttpAccess.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServerHttpAccess.Location = new System.Drawing.Point(76, 156);
            this._gLabelFTPServerHttpAccess.Name = "_gLabelFTPServerHttpAccess";
            this._gLabelFTPServerHttpAccess.Size = new System.Drawing.Size(71, 13);
            this._gLabelFTPServerHttpAccess.TabIndex = 11;
            this._gLabelFTPServerHttpAccess.Text = "Dostęp WWW:";
            // 
            // _gLabelFTPServerPath
            // 
            this._gLabelFTPServerPath.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServerPath.Location = new System.Drawing.Point(107, 131);
            this._gLabelFTPServerPath.Name = "_gLabelFTPServerPath";
            this._gLabelFTPServerPath.Size = new System.Drawing.Size(40, 13);
            this._gLabelFTPServerPath.TabIndex = 10;
            this._gLabelFTPServerPath.Text = "Katalog:";
            // 
            // _gLabelFTPServerPort
            // 
            this._gLabelFTPServerPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServerPort.Location = new System.Drawing.Point(123, 56);
            this._gLabelFTPServerPort.Name = "_gLabelFTPServerPort";
            this._gLabelFTPServerPort.Size = new System.Drawing.Size(24, 13);
            this._gLabelFTPServerPort.TabIndex = 8;
            this._gLabelFTPServerPort.Text = "Port:";
            // 
            // _gLabelFTPServerAddress
            // 
            this._gLabelFTPServerAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServerAddress.Location = new System.Drawing.Point(115, 31);
            this._gLabelFTPServerAddress.Name = "_gLabelFTPServerAddress";
            this._gLabelFTPServerAddress.Size = new System.Drawing.Size(32, 13);
            this._gLabelFTPServerAddress.TabIndex = 4;
            this._gLabelFTPServerAddress.Text = "Adres:";
            // 
            // _gLabelFTPServerName
            // 
            this._gLabelFTPServerName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFTPServerName.Location = new System.Drawing.Point(111, 6);
            this._gLabelFTPServerName.Name = "_gLabelFTPServerName";
            this._gLabelFTPServerName.Size = new System.Drawing.Size(36, 13);
            this._gLabelFTPServerName.TabIndex = 1;
            this._gLabelFTPServerName.Text = "Nazwa:";
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 2;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPServerHTTPAccess, 1, 6);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPServerPath, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPServerPassword, 1, 4);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPServerUsername, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPServerPort, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPServerAddress, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServerName, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServerAddress, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServerPort, 0, 2);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServerPath, 0, 5);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServerHttpAccess, 0, 6);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServerUserName, 0, 3);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServerPassword, 0, 4);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxFTPServerName, 1, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 9;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(391, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gTextBoxFTPServerHTTPAccess
            // 
            this._gTextBoxFTPServerHTTPAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPServerHTTPAccess.EditValue = "";
            this._gTextBoxFTPServerHTTPAccess.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Simple;
            this._gTextBoxFTPServerHTTPAccess.Integer = null;
            this._gTextBoxFTPServerHTTPAccess.Location = new System.Drawing.Point(153, 153);
            this._gTextBoxFTPServerHTTPAccess.Name = "_gTextBoxFTPServerHTTPAccess";
            this._gTextBoxFTPServerHTTPAccess.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPServerHTTPAccess.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPServerHTTPAccess.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPServerHTTPAccess.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPServerHTTPAccess.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPServerHTTPAccess.TabIndex = 35;
            // 
            // _gTextBoxFTPServerPath
            // 
            this._gTextBoxFTPServerPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPServerPath.EditValue = "";
            this._gTextBoxFTPServerPath.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Simple;
            this._gTextBoxFTPServerPath.Integer = null;
            this._gTextBoxFTPServerPath.Location = new System.Drawing.Point(153, 128);
            this._gTextBoxFTPServerPath.Name = "_gTextBoxFTPServerPath";
            this._gTextBoxFTPServerPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPServerPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPServerPath.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPServerPath.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPServerPath.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPServerPath.TabIndex = 34;
            // 
            // _gTextBoxFTPServerPassword
            // 
            this._gTextBoxFTPServerPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPServerPassword.EditValue = "";
            this._gTextBoxFTPServerPassword.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Simple;
            this._gTextBoxFTPServerPassword.Integer = null;
            this._gTextBoxFTPServerPassword.Location = new System.Drawing.Point(153, 103);
            this._gTextBoxFTPServerPassword.Name = "_gTextBoxFTPServerPassword";
            this._gTextBoxFTPServerPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPServerPassword.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPServerPassword.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPServerPassword.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPServerPassword.Properties.UseSystemPasswordChar = true;
            this._gTextBoxFTPServerPassword.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPServerPassword.TabIndex = 33;
            // 
            // _gTextBoxFTPServerUsername
            // 
            this._gTextBoxFTPServerUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPServerUsername.EditValue = "";
            this._gTextBoxFTPServerUsername.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Simple;
            this._gTextBoxFTPServerUsername.Integer = null;
            this._gTextBoxFTPServerUsername.Location = new System.Drawing.Point(153, 78);
            this._gTextBoxFTPServerUsername.Name = "_gTextBoxFTPServerUsername";
            this._gTextBoxFTPServerUsername.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPServerUsername.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPServerUsername.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPServerUsername.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPServerUsername.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPServerUsername.TabIndex = 32;
            // 
            // _gTextBoxFTPServerPort
            // 
            this._gTextBoxFTPServerPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPServerPort.EditValue = "";
            this._gTextBoxFTPServerPort.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
            this._gTextBoxFTPServerPort.Integer = null;
            this._gTextBoxFTPServerPort.Location = new System.Drawing.Point(153, 53);
            this._gTextBoxFTPServerPort.Name = "_gTextBoxFTPServerPort";
            this._gTextBoxFTPServerPort.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPServerPort.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPServerPort.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPServerPort.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPServerPort.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPServerPort.TabIndex = 31;
            // 
            // _gTextBoxFTPServerAddress
            // 
            this._gTextBoxFTPServerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPServerAddress.EditValue = "";
            this._gTextBoxFTPServerAddress.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Simple;
            this._gTextBoxFTPServerAddress.Integer = null;
            this._gTextBoxFTPServerAddress.Location = new System.Drawing.Point(153, 28);
            this._gTextBoxFTPServerAddress.Name = "_gTextBoxFTPServerAddress";
            this._gTextBoxFTPServerAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPServerAddress.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPServerAddress.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPServerAddress.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPServerAddress.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPServerAddress.TabIndex = 30;
            // 
            // _gTextBoxFTPServerName
            // 
            this._gTextBoxFTPServerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFTPServerName.EditValue = "";
            this._gTextBoxFTPServerName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Simple;
            this._gTextBoxFTPServerName.Integer = null;
            this._gTextBoxFTPServerName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxFTPServerName.Name = "_gTextBoxFTPServerName";
            this._gTextBoxFTPServerName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFTPServerName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFTPServerName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFTPServerName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFTPServerName.Size = new System.Drawing.Size(235, 20);
            this._gTextBoxFTPServerName.TabIndex = 29;
            // 
            // UCTabFTPServerDetails
            // 
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabFTPServerDetails";
            this.Size = new System.Drawing.Size(391, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerHTTPAccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFTPServerName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        public UCTabFTPServerDetails()
        {
            InitializeComponent();
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelFTPServerPassword
        {
            get { return this._gLabelFTPServerPassword; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelFTPServerUserName
        {
            get { return this._gLabelFTPServerUserName; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelFTPServerHTTPAccess
        {
            get { return this._gLabelFTPServerHttpAccess; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelFTPServerPath
        {
            get { return this._gLabelFTPServerPath; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelFTPServerPort
        {
            get { return this._gLabelFTPServerPort; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelFTPServerAddress
        {
            get { return this._gLabelFTPServerAddress; }
        }

        public Gemini.Core.WinForms.Controls.GLabel LabelFTPServerName
        {
            get { return this._gLabelFTPServerName; }
        }

        public Gemini.Core.WinForms.Controls.GTableLayoutPanel TableLayoutPanel
        {
            get { return this._gTableLayoutPanel; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxFTPServerHTTPAccess
        {
            get { return this._gTextBoxFTPServerHTTPAccess; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxFTPServerPath
        {
            get { return this._gTextBoxFTPServerPath; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxFTPServerPassword
        {
            get { return this._gTextBoxFTPServerPassword; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxFTPServerUsername
        {
            get { return this._gTextBoxFTPServerUsername; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxFTPServerPort
        {
            get { return this._gTextBoxFTPServerPort; }
        }

        public Gemini.Core.WinForms.Controls.GTextBox TextBoxFTPServerAddress
        {
            get { return this._gTextBoxFTPServerAddress; }
        }


        public Gemini.Core.WinForms.Controls.GTextBox TextBoxFTPServerName
        {
            get { return this._gTextBoxFTPServerName; }
        }
    }
}
