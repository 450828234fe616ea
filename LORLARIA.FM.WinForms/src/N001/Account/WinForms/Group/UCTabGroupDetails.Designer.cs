using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.Group
{
    partial class UCTabGroupDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private GTableLayoutPanel _tlpGrupa;
        private GLabel _lblIsWinForms;
        private GLabel _lblName;      
        private GLabel _lblIsWebApplication;
        private GCheckBox _chbIsWinForms;
        private GCheckBox _chbIsWebApplication;
        private GTextBox _txtName;
        private GGroupBox _gbDane;
        private GGroupBox _gbOpcje;
        private GTableLayoutPanel gTableLayoutPanel1;
        private GTextBox _txtClientEnum;
        private GLabel _lblClientEnum;
        private GLabel _lblClientID;
        private GTextBox _txtClientName;
        private GLabel _lblClientName;
        private GTextBox _txtClientID;
        private GLabel _lblClientDescription;
        private GTextBox _txtClientDescription;
        private GTableLayoutPanel _gTableLayoutPanel;
        private GLabel _gLabelUserCount;
        private GTextBox _gTextBoxUserCount;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._tlpGrupa = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._lblIsWinForms = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblName = new Gemini.Core.WinForms.Controls.GLabel();
            this._lblIsWebApplication = new Gemini.Core.WinForms.Controls.GLabel();
            this._chbIsWinForms = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._chbIsWebApplication = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._gbDane = new Gemini.Core.WinForms.Controls.GGroupBox();
            this._gbOpcje = new Gemini.Core.WinForms.Controls.GGroupBox();
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._txtClientName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblClientName = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtClientEnum = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblClientEnum = new Gemini.Core.WinForms.Controls.GLabel();
            this._lblClientID = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtClientID = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblClientDescription = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtClientDescription = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gLabelUserCount = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxUserCount = new Gemini.Core.WinForms.Controls.GTextBox();
            this._tlpGrupa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbIsWinForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbIsWebApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gbDane)).BeginInit();
            this._gbDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gbOpcje)).BeginInit();
            this._gbOpcje.SuspendLayout();
            this.gTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtClientEnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtClientID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtClientDescription.Properties)).BeginInit();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUserCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpGrupa
            // 
            this._tlpGrupa.AutoSize = true;
            this._tlpGrupa.ColumnCount = 2;
            this._tlpGrupa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tlpGrupa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpGrupa.Controls.Add(this._lblIsWinForms, 0, 1);
            this._tlpGrupa.Controls.Add(this._txtName, 1, 0);
            this._tlpGrupa.Controls.Add(this._lblName, 0, 0);
            this._tlpGrupa.Controls.Add(this._lblIsWebApplication, 0, 2);
            this._tlpGrupa.Controls.Add(this._chbIsWinForms, 1, 1);
            this._tlpGrupa.Controls.Add(this._chbIsWebApplication, 1, 2);
            this._tlpGrupa.Controls.Add(this._gLabelUserCount, 0, 3);
            this._tlpGrupa.Controls.Add(this._gTextBoxUserCount, 1, 3);
            this._tlpGrupa.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpGrupa.Location = new System.Drawing.Point(2, 21);
            this._tlpGrupa.Name = "_tlpGrupa";
            this._tlpGrupa.RowCount = 5;
            this._tlpGrupa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tlpGrupa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tlpGrupa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tlpGrupa.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpGrupa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tlpGrupa.Size = new System.Drawing.Size(780, 121);
            this._tlpGrupa.TabIndex = 1;
            // 
            // _lblIsWinForms
            // 
            this._lblIsWinForms.AllowHtmlString = true;
            this._lblIsWinForms.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblIsWinForms.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblIsWinForms.Location = new System.Drawing.Point(64, 38);
            this._lblIsWinForms.Name = "_lblIsWinForms";
            this._lblIsWinForms.Size = new System.Drawing.Size(83, 13);
            this._lblIsWinForms.TabIndex = 20;
            this._lblIsWinForms.Text = "Grupa WinForms:";
            // 
            // _txtName
            // 
            this._txtName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txtName.EditValue = "";
            this._txtName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._txtName.Integer = null;
            this._txtName.Location = new System.Drawing.Point(153, 5);
            this._txtName.Long = null;
            this._txtName.Name = "_txtName";
            this._txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._txtName.Properties.Appearance.Options.UseBackColor = true;
            this._txtName.Properties.Appearance.Options.UseFont = true;
            this._txtName.Properties.Appearance.Options.UseForeColor = true;
            this._txtName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._txtName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._txtName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._txtName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._txtName.Size = new System.Drawing.Size(624, 20);
            this._txtName.TabIndex = 0;
            // 
            // _lblName
            // 
            this._lblName.AllowHtmlString = true;
            this._lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblName.Location = new System.Drawing.Point(80, 8);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(67, 13);
            this._lblName.TabIndex = 0;
            this._lblName.Text = "Nazwa grupy:";
            // 
            // _lblIsWebApplication
            // 
            this._lblIsWebApplication.AllowHtmlString = true;
            this._lblIsWebApplication.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblIsWebApplication.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblIsWebApplication.Location = new System.Drawing.Point(81, 68);
            this._lblIsWebApplication.Name = "_lblIsWebApplication";
            this._lblIsWebApplication.Size = new System.Drawing.Size(66, 13);
            this._lblIsWebApplication.TabIndex = 21;
            this._lblIsWebApplication.Text = "Grupa WWW:";
            // 
            // _chbIsWinForms
            // 
            this._chbIsWinForms.Location = new System.Drawing.Point(153, 33);
            this._chbIsWinForms.Name = "_chbIsWinForms";
            this._chbIsWinForms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._chbIsWinForms.Properties.Appearance.Options.UseBackColor = true;
            this._chbIsWinForms.Properties.AutoWidth = true;
            this._chbIsWinForms.Properties.Caption = "";
            this._chbIsWinForms.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._chbIsWinForms.Size = new System.Drawing.Size(23, 19);
            this._chbIsWinForms.TabIndex = 1;
            // 
            // _chbIsWebApplication
            // 
            this._chbIsWebApplication.Location = new System.Drawing.Point(153, 63);
            this._chbIsWebApplication.Name = "_chbIsWebApplication";
            this._chbIsWebApplication.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._chbIsWebApplication.Properties.Appearance.Options.UseBackColor = true;
            this._chbIsWebApplication.Properties.AutoWidth = true;
            this._chbIsWebApplication.Properties.Caption = "";
            this._chbIsWebApplication.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._chbIsWebApplication.Size = new System.Drawing.Size(23, 19);
            this._chbIsWebApplication.TabIndex = 2;
            // 
            // _gbDane
            // 
            this._gbDane.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gbDane.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gbDane.AppearanceCaption.Options.UseFont = true;
            this._gbDane.AppearanceCaption.Options.UseForeColor = true;
            this._gbDane.Controls.Add(this._tlpGrupa);
            this._gbDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gbDane.Location = new System.Drawing.Point(3, 3);
            this._gbDane.Name = "_gbDane";
            this._gbDane.Size = new System.Drawing.Size(784, 144);
            this._gbDane.TabIndex = 2;
            this._gbDane.Text = "Opcje podstawowe";
            // 
            // _gbOpcje
            // 
            this._gbOpcje.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gbOpcje.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gbOpcje.AppearanceCaption.Options.UseFont = true;
            this._gbOpcje.AppearanceCaption.Options.UseForeColor = true;
            this._gbOpcje.Controls.Add(this.gTableLayoutPanel1);
            this._gbOpcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gbOpcje.Location = new System.Drawing.Point(3, 153);
            this._gbOpcje.Name = "_gbOpcje";
            this._gbOpcje.Size = new System.Drawing.Size(784, 182);
            this._gbOpcje.TabIndex = 3;
            this._gbOpcje.Text = "Opcja zaawansowane";
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.AutoSize = true;
            this.gTableLayoutPanel1.ColumnCount = 2;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.Controls.Add(this._txtClientName, 1, 0);
            this.gTableLayoutPanel1.Controls.Add(this._lblClientName, 0, 0);
            this.gTableLayoutPanel1.Controls.Add(this._txtClientEnum, 1, 3);
            this.gTableLayoutPanel1.Controls.Add(this._lblClientEnum, 0, 3);
            this.gTableLayoutPanel1.Controls.Add(this._lblClientID, 0, 2);
            this.gTableLayoutPanel1.Controls.Add(this._txtClientID, 1, 2);
            this.gTableLayoutPanel1.Controls.Add(this._lblClientDescription, 0, 1);
            this.gTableLayoutPanel1.Controls.Add(this._txtClientDescription, 1, 1);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 5;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(780, 159);
            this.gTableLayoutPanel1.TabIndex = 2;
            // 
            // _txtClientName
            // 
            this._txtClientName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txtClientName.EditValue = "";
            this._txtClientName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._txtClientName.Integer = null;
            this._txtClientName.Location = new System.Drawing.Point(153, 5);
            this._txtClientName.Long = null;
            this._txtClientName.Name = "_txtClientName";
            this._txtClientName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtClientName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._txtClientName.Properties.Appearance.Options.UseBackColor = true;
            this._txtClientName.Properties.Appearance.Options.UseFont = true;
            this._txtClientName.Properties.Appearance.Options.UseForeColor = true;
            this._txtClientName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._txtClientName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._txtClientName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._txtClientName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._txtClientName.Properties.ReadOnly = true;
            this._txtClientName.Size = new System.Drawing.Size(624, 20);
            this._txtClientName.TabIndex = 0;
            // 
            // _lblClientName
            // 
            this._lblClientName.AllowHtmlString = true;
            this._lblClientName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblClientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblClientName.Location = new System.Drawing.Point(77, 8);
            this._lblClientName.Name = "_lblClientName";
            this._lblClientName.Size = new System.Drawing.Size(70, 13);
            this._lblClientName.TabIndex = 0;
            this._lblClientName.Text = "Nazwa klienta:";
            // 
            // _txtClientEnum
            // 
            this._txtClientEnum.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txtClientEnum.EditValue = "";
            this._txtClientEnum.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._txtClientEnum.Integer = null;
            this._txtClientEnum.Location = new System.Drawing.Point(153, 95);
            this._txtClientEnum.Long = null;
            this._txtClientEnum.Name = "_txtClientEnum";
            this._txtClientEnum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtClientEnum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._txtClientEnum.Properties.Appearance.Options.UseBackColor = true;
            this._txtClientEnum.Properties.Appearance.Options.UseFont = true;
            this._txtClientEnum.Properties.Appearance.Options.UseForeColor = true;
            this._txtClientEnum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._txtClientEnum.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._txtClientEnum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._txtClientEnum.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._txtClientEnum.Properties.ReadOnly = true;
            this._txtClientEnum.Size = new System.Drawing.Size(624, 20);
            this._txtClientEnum.TabIndex = 3;
            // 
            // _lblClientEnum
            // 
            this._lblClientEnum.AllowHtmlString = true;
            this._lblClientEnum.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblClientEnum.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblClientEnum.Location = new System.Drawing.Point(49, 98);
            this._lblClientEnum.Name = "_lblClientEnum";
            this._lblClientEnum.Size = new System.Drawing.Size(98, 13);
            this._lblClientEnum.TabIndex = 4;
            this._lblClientEnum.Text = "Identyfikator grupy:";
            // 
            // _lblClientID
            // 
            this._lblClientID.AllowHtmlString = true;
            this._lblClientID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblClientID.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblClientID.Location = new System.Drawing.Point(6, 68);
            this._lblClientID.Name = "_lblClientID";
            this._lblClientID.Size = new System.Drawing.Size(141, 13);
            this._lblClientID.TabIndex = 12;
            this._lblClientID.Text = "Identyfikator klienta aplikacji:";
            // 
            // _txtClientID
            // 
            this._txtClientID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txtClientID.EditValue = "";
            this._txtClientID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._txtClientID.Integer = null;
            this._txtClientID.Location = new System.Drawing.Point(153, 65);
            this._txtClientID.Long = null;
            this._txtClientID.Name = "_txtClientID";
            this._txtClientID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtClientID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._txtClientID.Properties.Appearance.Options.UseBackColor = true;
            this._txtClientID.Properties.Appearance.Options.UseFont = true;
            this._txtClientID.Properties.Appearance.Options.UseForeColor = true;
            this._txtClientID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._txtClientID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._txtClientID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._txtClientID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._txtClientID.Properties.ReadOnly = true;
            this._txtClientID.Size = new System.Drawing.Size(624, 20);
            this._txtClientID.TabIndex = 2;
            // 
            // _lblClientDescription
            // 
            this._lblClientDescription.AllowHtmlString = true;
            this._lblClientDescription.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblClientDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblClientDescription.Location = new System.Drawing.Point(88, 38);
            this._lblClientDescription.Name = "_lblClientDescription";
            this._lblClientDescription.Size = new System.Drawing.Size(59, 13);
            this._lblClientDescription.TabIndex = 14;
            this._lblClientDescription.Text = "Opis klienta:";
            // 
            // _txtClientDescription
            // 
            this._txtClientDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txtClientDescription.EditValue = "";
            this._txtClientDescription.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._txtClientDescription.Integer = null;
            this._txtClientDescription.Location = new System.Drawing.Point(153, 35);
            this._txtClientDescription.Long = null;
            this._txtClientDescription.Name = "_txtClientDescription";
            this._txtClientDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._txtClientDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._txtClientDescription.Properties.Appearance.Options.UseBackColor = true;
            this._txtClientDescription.Properties.Appearance.Options.UseForeColor = true;
            this._txtClientDescription.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._txtClientDescription.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._txtClientDescription.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._txtClientDescription.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._txtClientDescription.Properties.ReadOnly = true;
            this._txtClientDescription.Size = new System.Drawing.Size(624, 20);
            this._txtClientDescription.TabIndex = 1;
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gbOpcje, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gbDane, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 3;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 348);
            this._gTableLayoutPanel.TabIndex = 4;
            // 
            // _gLabelUserCount
            // 
            this._gLabelUserCount.AllowHtmlString = true;
            this._gLabelUserCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelUserCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelUserCount.Location = new System.Drawing.Point(51, 96);
            this._gLabelUserCount.Name = "_gLabelUserCount";
            this._gLabelUserCount.Size = new System.Drawing.Size(96, 13);
            this._gLabelUserCount.TabIndex = 22;
            this._gLabelUserCount.Text = "Ilość użytkowników:";
            // 
            // _gTextBoxUserCount
            // 
            this._gTextBoxUserCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxUserCount.EditValue = "";
            this._gTextBoxUserCount.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
            this._gTextBoxUserCount.Integer = null;
            this._gTextBoxUserCount.Location = new System.Drawing.Point(153, 93);
            this._gTextBoxUserCount.Long = null;
            this._gTextBoxUserCount.Name = "_gTextBoxUserCount";
            this._gTextBoxUserCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxUserCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxUserCount.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxUserCount.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxUserCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxUserCount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxUserCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxUserCount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxUserCount.Properties.ReadOnly = true;
            this._gTextBoxUserCount.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxUserCount.TabIndex = 23;
            // 
            // UCTabGroupDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabGroupDetails";
            this.Size = new System.Drawing.Size(790, 348);
            this._tlpGrupa.ResumeLayout(false);
            this._tlpGrupa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbIsWinForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbIsWebApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gbDane)).EndInit();
            this._gbDane.ResumeLayout(false);
            this._gbDane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gbOpcje)).EndInit();
            this._gbOpcje.ResumeLayout(false);
            this._gbOpcje.PerformLayout();
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtClientEnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtClientID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtClientDescription.Properties)).EndInit();
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxUserCount.Properties)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
