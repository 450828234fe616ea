using System.Linq.Expressions;
using LORLARIA.FM.N001.Account.BL;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.Config
{
    partial class UCTabEmailConfig
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">ustawione na <c>true</c>, jeżeli zarządzane zasoby powinny zostać zlikwidowane; 
        /// w przeciwnym wypadku ustawione na <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelServer = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelEmail = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxServer = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelPassword = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxPassword = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelFrom = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxFrom = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelPort = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxPort = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelSSL = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxSSL = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSSL.Properties)).BeginInit();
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
            this._gTableLayoutPanelWebPageDetails.RowCount = 1;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 204);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 4;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelServer, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelEmail, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxEmail, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxServer, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelPassword, 2, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxPassword, 3, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelFrom, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxFrom, 1, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelPort, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxPort, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelSSL, 2, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxSSL, 3, 2);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 6;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 200);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelServer
            // 
            this._gLabelServer.AllowHtmlString = true;
            this._gLabelServer.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelServer.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelServer.Location = new System.Drawing.Point(109, 6);
            this._gLabelServer.Name = "_gLabelServer";
            this._gLabelServer.Size = new System.Drawing.Size(38, 13);
            this._gLabelServer.TabIndex = 0;
            this._gLabelServer.Text = "Serwer:";
            // 
            // _gLabelEmail
            // 
            this._gLabelEmail.AllowHtmlString = true;
            this._gLabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelEmail.Location = new System.Drawing.Point(119, 32);
            this._gLabelEmail.Name = "_gLabelEmail";
            this._gLabelEmail.Size = new System.Drawing.Size(28, 13);
            this._gLabelEmail.TabIndex = 12;
            this._gLabelEmail.Text = "Email:";
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NONE;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxEmail.Long = null;
            this._gTextBoxEmail.Name = "_gTextBoxEmail";
            this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxEmail.TabIndex = 31;
            // 
            // _gTextBoxServer
            // 
            this._gTextBoxServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxServer.EditValue = "";
            this._gTextBoxServer.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NONE;
            this._gTextBoxServer.Integer = null;
            this._gTextBoxServer.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxServer.Long = null;
            this._gTextBoxServer.Name = "_gTextBoxServer";
            this._gTextBoxServer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxServer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxServer.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxServer.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxServer.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxServer.TabIndex = 32;
            // 
            // _gLabelPassword
            // 
            this._gLabelPassword.AllowHtmlString = true;
            this._gLabelPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelPassword.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelPassword.Location = new System.Drawing.Point(506, 32);
            this._gLabelPassword.Name = "_gLabelPassword";
            this._gLabelPassword.Size = new System.Drawing.Size(31, 13);
            this._gLabelPassword.TabIndex = 37;
            this._gLabelPassword.Text = "Hasło:";
            // 
            // _gTextBoxPassword
            // 
            this._gTextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxPassword.EditValue = "";
            this._gTextBoxPassword.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NONE;
            this._gTextBoxPassword.Integer = null;
            this._gTextBoxPassword.Location = new System.Drawing.Point(543, 29);
            this._gTextBoxPassword.Long = null;
            this._gTextBoxPassword.Name = "_gTextBoxPassword";
            this._gTextBoxPassword.Properties.PasswordChar = '*';
            this._gTextBoxPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxPassword.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxPassword.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxPassword.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxPassword.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxPassword.TabIndex = 38;
            // 
            // _gLabelFrom
            // 
            this._gLabelFrom.AllowHtmlString = true;
            this._gLabelFrom.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFrom.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFrom.Location = new System.Drawing.Point(129, 84);
            this._gLabelFrom.Name = "_gLabelFrom";
            this._gLabelFrom.Size = new System.Drawing.Size(18, 13);
            this._gLabelFrom.TabIndex = 39;
            this._gLabelFrom.Text = "Od:";
            // 
            // _gTextBoxFrom
            // 
            this._gTextBoxFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFrom.EditValue = "";
            this._gTextBoxFrom.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NONE;
            this._gTextBoxFrom.Integer = null;
            this._gTextBoxFrom.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxFrom.Long = null;
            this._gTextBoxFrom.Name = "_gTextBoxFrom";
            this._gTextBoxFrom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFrom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFrom.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFrom.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFrom.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxFrom.TabIndex = 40;
            // 
            // _gLabelPort
            // 
            this._gLabelPort.AllowHtmlString = true;
            this._gLabelPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelPort.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelPort.Location = new System.Drawing.Point(123, 58);
            this._gLabelPort.Name = "_gLabelPort";
            this._gLabelPort.Size = new System.Drawing.Size(24, 13);
            this._gLabelPort.TabIndex = 35;
            this._gLabelPort.Text = "Port:";
            // 
            // _gTextBoxPort
            // 
            this._gTextBoxPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxPort.EditValue = "";
            this._gTextBoxPort.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.NONE;
            this._gTextBoxPort.Integer = null;
            this._gTextBoxPort.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxPort.Long = null;
            this._gTextBoxPort.Name = "_gTextBoxPort";
            this._gTextBoxPort.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxPort.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxPort.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxPort.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxPort.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxPort.TabIndex = 36;
            // 
            // _gLabelSSL
            // 
            this._gLabelSSL.AllowHtmlString = true;
            this._gLabelSSL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSSL.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSSL.Location = new System.Drawing.Point(516, 58);
            this._gLabelSSL.Name = "_gLabelSSL";
            this._gLabelSSL.Size = new System.Drawing.Size(21, 13);
            this._gLabelSSL.TabIndex = 33;
            this._gLabelSSL.Text = "SSL:";
            // 
            // _gCheckBoxSSL
            // 
            this._gCheckBoxSSL.Location = new System.Drawing.Point(543, 55);
            this._gCheckBoxSSL.Name = "_gCheckBoxSSL";
            this._gCheckBoxSSL.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSSL.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSSL.Properties.AutoWidth = true;
            this._gCheckBoxSSL.Properties.Caption = "";
            this._gCheckBoxSSL.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSSL.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxSSL.TabIndex = 34;
            // 
            // UCTabEmailConfig
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabEmailConfig";
            this.Size = new System.Drawing.Size(790, 210);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSSL.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private GTableLayoutPanel gTableLayoutPanel2;
        private GLabel _gLabelServer;
        private GTextBox _gTextBoxEmail;
        private GLabel _gLabelEmail;
        private GTextBox _gTextBoxServer;
        private GLabel _gLabelSSL;
        private GCheckBox _gCheckBoxSSL;
        private GLabel _gLabelPort;
        private GTextBox _gTextBoxPort;
        private GLabel _gLabelPassword;
        private GTextBox _gTextBoxPassword;
        private GGroupBox _gGroupBoxWebPageDetails;
        private GLabel _gLabelFrom;
        private GTextBox _gTextBoxFrom;
    }
}
