namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSite
{
    partial class UCTabWebSiteAdvancedDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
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
            this._gTableLayoutPanelWebSiteAdvancedDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxProtocols = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelProtocols = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelHTTPS = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelHTTP = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxIsHTTP = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxIsHTTPS = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gLabelHTTPPort = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelHTTPSPort = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxHTTPPort = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxHTTPSPort = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gGroupBoxSession = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelSession = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelIsSingleSessionGUID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelSessionTimeOut = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxIsSingleSessionGUID = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gLabelIsSingleSessionPerUser = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxIsSingleSessionPerUser = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gTextBoxSessionTimeOut = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelHTMLCompress = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxIsHTMLCompress = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gGroupBoxOptimization = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelOptimization = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTableLayoutPanelWebSiteAdvancedDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxProtocols)).BeginInit();
            this._gGroupBoxProtocols.SuspendLayout();
            this._gTableLayoutPanelProtocols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsHTTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsHTTPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxHTTPPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxHTTPSPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSession)).BeginInit();
            this._gGroupBoxSession.SuspendLayout();
            this._gTableLayoutPanelSession.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsSingleSessionGUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsSingleSessionPerUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSessionTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsHTMLCompress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxOptimization)).BeginInit();
            this._gGroupBoxOptimization.SuspendLayout();
            this._gTableLayoutPanelOptimization.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebSiteAdvancedDetails
            // 
            this._gTableLayoutPanelWebSiteAdvancedDetails.AutoSize = true;
            this._gTableLayoutPanelWebSiteAdvancedDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelWebSiteAdvancedDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebSiteAdvancedDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebSiteAdvancedDetails.Controls.Add(this._gGroupBoxProtocols, 0, 0);
            this._gTableLayoutPanelWebSiteAdvancedDetails.Controls.Add(this._gGroupBoxSession, 0, 1);
            this._gTableLayoutPanelWebSiteAdvancedDetails.Controls.Add(this._gGroupBoxOptimization, 0, 3);
            this._gTableLayoutPanelWebSiteAdvancedDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebSiteAdvancedDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebSiteAdvancedDetails.Name = "_gTableLayoutPanelWebSiteAdvancedDetails";
            this._gTableLayoutPanelWebSiteAdvancedDetails.RowCount = 5;
            this._gTableLayoutPanelWebSiteAdvancedDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebSiteAdvancedDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebSiteAdvancedDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebSiteAdvancedDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebSiteAdvancedDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebSiteAdvancedDetails.Size = new System.Drawing.Size(790, 256);
            this._gTableLayoutPanelWebSiteAdvancedDetails.TabIndex = 1;
            // 
            // _gGroupBoxProtocols
            // 
            this._gGroupBoxProtocols.AutoSize = true;
            this._gGroupBoxProtocols.Controls.Add(this._gTableLayoutPanelProtocols);
            this._gGroupBoxProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxProtocols.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxProtocols.Name = "_gGroupBoxProtocols";
            this._gGroupBoxProtocols.Size = new System.Drawing.Size(784, 95);
            this._gGroupBoxProtocols.TabIndex = 27;
            this._gGroupBoxProtocols.Text = "Protokoły";
            // 
            // _gTableLayoutPanelProtocols
            // 
            this._gTableLayoutPanelProtocols.AutoSize = true;
            this._gTableLayoutPanelProtocols.ColumnCount = 4;
            this._gTableLayoutPanelProtocols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._gTableLayoutPanelProtocols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanelProtocols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._gTableLayoutPanelProtocols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelProtocols.Controls.Add(this._gLabelHTTPS, 0, 1);
            this._gTableLayoutPanelProtocols.Controls.Add(this._gLabelHTTP, 0, 0);
            this._gTableLayoutPanelProtocols.Controls.Add(this._gCheckBoxIsHTTP, 1, 0);
            this._gTableLayoutPanelProtocols.Controls.Add(this._gCheckBoxIsHTTPS, 1, 1);
            this._gTableLayoutPanelProtocols.Controls.Add(this._gLabelHTTPPort, 2, 0);
            this._gTableLayoutPanelProtocols.Controls.Add(this._gLabelHTTPSPort, 2, 1);
            this._gTableLayoutPanelProtocols.Controls.Add(this._gTextBoxHTTPPort, 3, 0);
            this._gTableLayoutPanelProtocols.Controls.Add(this._gTextBoxHTTPSPort, 3, 1);
            this._gTableLayoutPanelProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelProtocols.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelProtocols.Name = "_gTableLayoutPanelProtocols";
            this._gTableLayoutPanelProtocols.RowCount = 3;
            this._gTableLayoutPanelProtocols.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelProtocols.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelProtocols.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelProtocols.Size = new System.Drawing.Size(780, 72);
            this._gTableLayoutPanelProtocols.TabIndex = 0;
            // 
            // _gLabelHTTPS
            // 
            this._gLabelHTTPS.AllowHtmlString = true;
            this._gLabelHTTPS.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelHTTPS.Location = new System.Drawing.Point(162, 32);
            this._gLabelHTTPS.Name = "_gLabelHTTPS";
            this._gLabelHTTPS.Size = new System.Drawing.Size(35, 13);
            this._gLabelHTTPS.TabIndex = 12;
            this._gLabelHTTPS.Text = "HTTPS:";
            // 
            // _gLabelHTTP
            // 
            this._gLabelHTTP.AllowHtmlString = true;
            this._gLabelHTTP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelHTTP.Location = new System.Drawing.Point(168, 6);
            this._gLabelHTTP.Name = "_gLabelHTTP";
            this._gLabelHTTP.Size = new System.Drawing.Size(29, 13);
            this._gLabelHTTP.TabIndex = 0;
            this._gLabelHTTP.Text = "HTTP:";
            // 
            // _gCheckBoxIsHTTP
            // 
            this._gCheckBoxIsHTTP.Location = new System.Drawing.Point(203, 3);
            this._gCheckBoxIsHTTP.Name = "_gCheckBoxIsHTTP";
            this._gCheckBoxIsHTTP.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsHTTP.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsHTTP.Properties.AutoWidth = true;
            this._gCheckBoxIsHTTP.Properties.Caption = "";
            this._gCheckBoxIsHTTP.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsHTTP.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsHTTP.TabIndex = 32;
            // 
            // _gCheckBoxIsHTTPS
            // 
            this._gCheckBoxIsHTTPS.Location = new System.Drawing.Point(203, 29);
            this._gCheckBoxIsHTTPS.Name = "_gCheckBoxIsHTTPS";
            this._gCheckBoxIsHTTPS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsHTTPS.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsHTTPS.Properties.AutoWidth = true;
            this._gCheckBoxIsHTTPS.Properties.Caption = "";
            this._gCheckBoxIsHTTPS.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsHTTPS.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsHTTPS.TabIndex = 33;
            // 
            // _gLabelHTTPPort
            // 
            this._gLabelHTTPPort.AllowHtmlString = true;
            this._gLabelHTTPPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelHTTPPort.Location = new System.Drawing.Point(402, 6);
            this._gLabelHTTPPort.Name = "_gLabelHTTPPort";
            this._gLabelHTTPPort.Size = new System.Drawing.Size(24, 13);
            this._gLabelHTTPPort.TabIndex = 34;
            this._gLabelHTTPPort.Text = "Port:";
            // 
            // _gLabelHTTPSPort
            // 
            this._gLabelHTTPSPort.AllowHtmlString = true;
            this._gLabelHTTPSPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelHTTPSPort.Location = new System.Drawing.Point(402, 32);
            this._gLabelHTTPSPort.Name = "_gLabelHTTPSPort";
            this._gLabelHTTPSPort.Size = new System.Drawing.Size(24, 13);
            this._gLabelHTTPSPort.TabIndex = 35;
            this._gLabelHTTPSPort.Text = "Port:";
            // 
            // _gTextBoxHTTPPort
            // 
            this._gTextBoxHTTPPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxHTTPPort.EditValue = "";
            this._gTextBoxHTTPPort.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxHTTPPort.Integer = null;
            this._gTextBoxHTTPPort.Location = new System.Drawing.Point(432, 3);
            this._gTextBoxHTTPPort.Long = null;
            this._gTextBoxHTTPPort.Name = "_gTextBoxHTTPPort";
            this._gTextBoxHTTPPort.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxHTTPPort.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxHTTPPort.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxHTTPPort.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxHTTPPort.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxHTTPPort.TabIndex = 36;
            // 
            // _gTextBoxHTTPSPort
            // 
            this._gTextBoxHTTPSPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxHTTPSPort.EditValue = "";
            this._gTextBoxHTTPSPort.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxHTTPSPort.Integer = null;
            this._gTextBoxHTTPSPort.Location = new System.Drawing.Point(432, 29);
            this._gTextBoxHTTPSPort.Long = null;
            this._gTextBoxHTTPSPort.Name = "_gTextBoxHTTPSPort";
            this._gTextBoxHTTPSPort.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxHTTPSPort.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxHTTPSPort.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxHTTPSPort.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxHTTPSPort.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxHTTPSPort.TabIndex = 37;
            // 
            // _gGroupBoxSession
            // 
            this._gGroupBoxSession.AutoSize = true;
            this._gGroupBoxSession.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxSession.Controls.Add(this._gTableLayoutPanelSession);
            this._gGroupBoxSession.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxSession.Location = new System.Drawing.Point(3, 104);
            this._gGroupBoxSession.Name = "_gGroupBoxSession";
            this._gGroupBoxSession.Size = new System.Drawing.Size(784, 74);
            this._gGroupBoxSession.TabIndex = 28;
            this._gGroupBoxSession.Text = "Sesja";
            // 
            // _gTableLayoutPanelSession
            // 
            this._gTableLayoutPanelSession.AutoSize = true;
            this._gTableLayoutPanelSession.ColumnCount = 4;
            this._gTableLayoutPanelSession.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._gTableLayoutPanelSession.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanelSession.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._gTableLayoutPanelSession.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelSession.Controls.Add(this._gLabelIsSingleSessionGUID, 0, 0);
            this._gTableLayoutPanelSession.Controls.Add(this._gLabelSessionTimeOut, 2, 0);
            this._gTableLayoutPanelSession.Controls.Add(this._gCheckBoxIsSingleSessionGUID, 1, 0);
            this._gTableLayoutPanelSession.Controls.Add(this._gLabelIsSingleSessionPerUser, 0, 1);
            this._gTableLayoutPanelSession.Controls.Add(this._gCheckBoxIsSingleSessionPerUser, 1, 1);
            this._gTableLayoutPanelSession.Controls.Add(this._gTextBoxSessionTimeOut, 3, 0);
            this._gTableLayoutPanelSession.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelSession.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelSession.Name = "_gTableLayoutPanelSession";
            this._gTableLayoutPanelSession.RowCount = 2;
            this._gTableLayoutPanelSession.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelSession.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelSession.Size = new System.Drawing.Size(780, 51);
            this._gTableLayoutPanelSession.TabIndex = 0;
            // 
            // _gLabelIsSingleSessionGUID
            // 
            this._gLabelIsSingleSessionGUID.AllowHtmlString = true;
            this._gLabelIsSingleSessionGUID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsSingleSessionGUID.Location = new System.Drawing.Point(41, 6);
            this._gLabelIsSingleSessionGUID.Name = "_gLabelIsSingleSessionGUID";
            this._gLabelIsSingleSessionGUID.Size = new System.Drawing.Size(156, 13);
            this._gLabelIsSingleSessionGUID.TabIndex = 0;
            this._gLabelIsSingleSessionGUID.Text = "Jednorazowy identyfikator sesji:";
            // 
            // _gLabelSessionTimeOut
            // 
            this._gLabelSessionTimeOut.AllowHtmlString = true;
            this._gLabelSessionTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSessionTimeOut.Location = new System.Drawing.Point(257, 6);
            this._gLabelSessionTimeOut.Name = "_gLabelSessionTimeOut";
            this._gLabelSessionTimeOut.Size = new System.Drawing.Size(169, 13);
            this._gLabelSessionTimeOut.TabIndex = 2;
            this._gLabelSessionTimeOut.Text = "Czas wygaśnięcia bezczynnej sesji:";
            // 
            // _gCheckBoxIsSingleSessionGUID
            // 
            this._gCheckBoxIsSingleSessionGUID.Location = new System.Drawing.Point(203, 3);
            this._gCheckBoxIsSingleSessionGUID.Name = "_gCheckBoxIsSingleSessionGUID";
            this._gCheckBoxIsSingleSessionGUID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsSingleSessionGUID.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsSingleSessionGUID.Properties.AutoWidth = true;
            this._gCheckBoxIsSingleSessionGUID.Properties.Caption = "";
            this._gCheckBoxIsSingleSessionGUID.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsSingleSessionGUID.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsSingleSessionGUID.TabIndex = 4;
            // 
            // _gLabelIsSingleSessionPerUser
            // 
            this._gLabelIsSingleSessionPerUser.AllowHtmlString = true;
            this._gLabelIsSingleSessionPerUser.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsSingleSessionPerUser.Location = new System.Drawing.Point(31, 32);
            this._gLabelIsSingleSessionPerUser.Name = "_gLabelIsSingleSessionPerUser";
            this._gLabelIsSingleSessionPerUser.Size = new System.Drawing.Size(166, 13);
            this._gLabelIsSingleSessionPerUser.TabIndex = 1;
            this._gLabelIsSingleSessionPerUser.Text = "Pojedyncza sesja dla użytkownika:";
            // 
            // _gCheckBoxIsSingleSessionPerUser
            // 
            this._gCheckBoxIsSingleSessionPerUser.Location = new System.Drawing.Point(203, 29);
            this._gCheckBoxIsSingleSessionPerUser.Name = "_gCheckBoxIsSingleSessionPerUser";
            this._gCheckBoxIsSingleSessionPerUser.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsSingleSessionPerUser.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsSingleSessionPerUser.Properties.AutoWidth = true;
            this._gCheckBoxIsSingleSessionPerUser.Properties.Caption = "";
            this._gCheckBoxIsSingleSessionPerUser.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsSingleSessionPerUser.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsSingleSessionPerUser.TabIndex = 5;
            // 
            // _gTextBoxSessionTimeOut
            // 
            this._gTextBoxSessionTimeOut.EditValue = "";
            this._gTextBoxSessionTimeOut.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
            this._gTextBoxSessionTimeOut.Integer = null;
            this._gTextBoxSessionTimeOut.Location = new System.Drawing.Point(432, 3);
            this._gTextBoxSessionTimeOut.Long = null;
            this._gTextBoxSessionTimeOut.Name = "_gTextBoxSessionTimeOut";
            this._gTextBoxSessionTimeOut.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSessionTimeOut.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSessionTimeOut.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSessionTimeOut.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSessionTimeOut.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxSessionTimeOut.TabIndex = 6;
            // 
            // _gLabelHTMLCompress
            // 
            this._gLabelHTMLCompress.AllowHtmlString = true;
            this._gLabelHTMLCompress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelHTMLCompress.Location = new System.Drawing.Point(88, 6);
            this._gLabelHTMLCompress.Name = "_gLabelHTMLCompress";
            this._gLabelHTMLCompress.Size = new System.Drawing.Size(109, 13);
            this._gLabelHTMLCompress.TabIndex = 38;
            this._gLabelHTMLCompress.Text = "Kompresja kodu HTML:";
            // 
            // _gCheckBoxIsHTMLCompress
            // 
            this._gCheckBoxIsHTMLCompress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gCheckBoxIsHTMLCompress.Location = new System.Drawing.Point(203, 3);
            this._gCheckBoxIsHTMLCompress.Name = "_gCheckBoxIsHTMLCompress";
            this._gCheckBoxIsHTMLCompress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsHTMLCompress.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsHTMLCompress.Properties.AutoWidth = true;
            this._gCheckBoxIsHTMLCompress.Properties.Caption = "";
            this._gCheckBoxIsHTMLCompress.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsHTMLCompress.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsHTMLCompress.TabIndex = 39;
            // 
            // _gGroupBoxOptimization
            // 
            this._gGroupBoxOptimization.AutoSize = true;
            this._gGroupBoxOptimization.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxOptimization.Controls.Add(this._gTableLayoutPanelOptimization);
            this._gGroupBoxOptimization.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxOptimization.Location = new System.Drawing.Point(3, 184);
            this._gGroupBoxOptimization.Name = "_gGroupBoxOptimization";
            this._gGroupBoxOptimization.Size = new System.Drawing.Size(784, 48);
            this._gGroupBoxOptimization.TabIndex = 29;
            this._gGroupBoxOptimization.Text = "Optymalizacja";
            // 
            // _gTableLayoutPanelOptimization
            // 
            this._gTableLayoutPanelOptimization.AutoSize = true;
            this._gTableLayoutPanelOptimization.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelOptimization.ColumnCount = 2;
            this._gTableLayoutPanelOptimization.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._gTableLayoutPanelOptimization.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelOptimization.Controls.Add(this._gLabelHTMLCompress, 0, 0);
            this._gTableLayoutPanelOptimization.Controls.Add(this._gCheckBoxIsHTMLCompress, 1, 0);
            this._gTableLayoutPanelOptimization.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelOptimization.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelOptimization.Name = "_gTableLayoutPanelOptimization";
            this._gTableLayoutPanelOptimization.RowCount = 1;
            this._gTableLayoutPanelOptimization.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelOptimization.Size = new System.Drawing.Size(780, 25);
            this._gTableLayoutPanelOptimization.TabIndex = 0;
            // 
            // UCTabWebSiteAdvancedDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebSiteAdvancedDetails);
            this.Name = "UCTabWebSiteAdvancedDetails";
            this.Size = new System.Drawing.Size(790, 256);
            this._gTableLayoutPanelWebSiteAdvancedDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebSiteAdvancedDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxProtocols)).EndInit();
            this._gGroupBoxProtocols.ResumeLayout(false);
            this._gGroupBoxProtocols.PerformLayout();
            this._gTableLayoutPanelProtocols.ResumeLayout(false);
            this._gTableLayoutPanelProtocols.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsHTTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsHTTPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxHTTPPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxHTTPSPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSession)).EndInit();
            this._gGroupBoxSession.ResumeLayout(false);
            this._gGroupBoxSession.PerformLayout();
            this._gTableLayoutPanelSession.ResumeLayout(false);
            this._gTableLayoutPanelSession.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsSingleSessionGUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsSingleSessionPerUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSessionTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsHTMLCompress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxOptimization)).EndInit();
            this._gGroupBoxOptimization.ResumeLayout(false);
            this._gGroupBoxOptimization.PerformLayout();
            this._gTableLayoutPanelOptimization.ResumeLayout(false);
            this._gTableLayoutPanelOptimization.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebSiteAdvancedDetails;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxProtocols;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelProtocols;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelHTTPS;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelHTTP;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsHTTP;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsHTTPS;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelHTTPPort;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelHTTPSPort;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxHTTPPort;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxHTTPSPort;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxSession;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelSession;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsSingleSessionGUID;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsSingleSessionPerUser;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSessionTimeOut;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsSingleSessionGUID;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsSingleSessionPerUser;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSessionTimeOut;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxOptimization;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelOptimization;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelHTMLCompress;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsHTMLCompress;
    }
}
