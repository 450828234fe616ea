/*
 * Builds a WinForms tab that shows a school's name and contact fields, plus a button that starts a
 * data synchronization. The constructor creates and lays out the controls. OnInitialize then binds
 * each text box, with its label, to a record property through the hosting screen's DataManager, so
 * the editors read and write that screen's current record. The hosting screen must be a
 * UCSchoolDetails for UCDetails to work. DoSave always reports success and DoRestore does nothing,
 * so this tab adds no save or restore logic of its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.WinForms;
using static LORLARIA.ZB.N1200.ELearning.WinForms.Dialog.ProgressForm;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.School
{
    /// <summary>
    /// komponent tabu - adres i łączność szkoły oraz przycisk do synchronizacji danych do fenleDex w lokalnej bazie
    /// </summary>
    public class UCTabSchoolDetails : TabPageContainerControl
    {
        #region components
        /// <summary>
        /// Created first in InitializeComponent and passed to every control's constructor;
        /// disposing it in Dispose releases those controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The outer table has three rows: row 0 sizes to the name box, row 1 is fixed at 182
        /// pixels, and row 2 takes the remaining height. The address group box is 176 high, which
        /// is 182 minus its 3-pixel margins.
        /// </summary>
        private GTableLayoutPanel _gTableLayoutPanel;
        private GGroupBox _gGroupBox;
        private GTableLayoutPanel _gTableLayoutPanelAvatar;
        private GLabel _gLabelName;
        private GLabel _gLabelEmail;
        /// <summary>
        /// In a 780-wide panel, the 150-pixel label column leaves 630 pixels; less 3-pixel margins
        /// on each side, the box is 624 wide.
        /// </summary>
        private GTextBox _gTextBoxName;
        private GGroupBox gGroupBox1;
        /// <summary>
        /// Four columns: 150 fixed, 50%, 150 fixed, 50%. At 780 wide, each percent column gets (780
        /// - 300) / 2 = 240, so each text box is 234 after margins.
        /// </summary>
        private GTableLayoutPanel _gTableLayoutPanelAddress;
        private GLabel _gLabelTown;
        private GLabel _gLabelPostCode;
        private GTextBox _gTextBoxTown;
        private GTextBox _gTextBoxPostCode;
        private GLabel _gLabelTelefon;
        /// <summary>
        /// Spans three columns: 240 + 150 + 240 = 630, less margins gives 624.
        /// </summary>
        private GTextBox _gTextBoxEmail;
        private GLabel _gLabelFax;
        private GLabel _gLabelAddress1;
        private GLabel _gLabelAddress2;
        private GTextBox _gTextBoxAddressLine1;
        private GTextBox _gTextBoxAddressLine2;
        private GTextBox _gTextBoxTelefon;
        private GTextBox _gTextBoxFax;
        /// <summary>
        /// Sits in row 4, column 1 of the address table, spanning two columns; row 4 is fixed at 30
        /// pixels.
        /// </summary>
        private GButton _btnAPIFenleDex;
        #endregion components

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns every control created with it in InitializeComponent, so
            // disposing it releases them all.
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
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelAvatar = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this.gGroupBox1 = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelAddress = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelTown = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelPostCode = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTown = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxPostCode = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelTelefon = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelFax = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelAddress1 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelAddress2 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxAddressLine1 = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxAddressLine2 = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxTelefon = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxFax = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelEmail = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._btnAPIFenleDex = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanelAvatar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gGroupBox1)).BeginInit();
            this.gGroupBox1.SuspendLayout();
            this._gTableLayoutPanelAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddressLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddressLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this.gGroupBox1, 0, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 3;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 182F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.TabIndex = 1;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanelAvatar);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 30);
            this._gGroupBox.TabIndex = 30;
            // 
            // _gTableLayoutPanelAvatar
            // 
            this._gTableLayoutPanelAvatar.AutoSize = true;
            this._gTableLayoutPanelAvatar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelAvatar.ColumnCount = 2;
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelName, 0, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxName, 1, 0);
            this._gTableLayoutPanelAvatar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelAvatar.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelAvatar.Name = "_gTableLayoutPanelAvatar";
            this._gTableLayoutPanelAvatar.RowCount = 1;
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelAvatar.Size = new System.Drawing.Size(780, 26);
            this._gTableLayoutPanelAvatar.TabIndex = 0;
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelName.Location = new System.Drawing.Point(111, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(36, 13);
            this._gLabelName.TabIndex = 61;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxName.TabIndex = 65;
            // 
            // gGroupBox1
            // 
            this.gGroupBox1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gGroupBox1.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this.gGroupBox1.AppearanceCaption.Options.UseFont = true;
            this.gGroupBox1.AppearanceCaption.Options.UseForeColor = true;
            this.gGroupBox1.Controls.Add(this._gTableLayoutPanelAddress);
            this.gGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gGroupBox1.Location = new System.Drawing.Point(3, 39);
            this.gGroupBox1.Name = "gGroupBox1";
            this.gGroupBox1.Size = new System.Drawing.Size(784, 176);
            this.gGroupBox1.TabIndex = 31;
            this.gGroupBox1.Text = "Dane teleadresowe";
            // 
            // _gTableLayoutPanelAddress
            // 
            this._gTableLayoutPanelAddress.ColumnCount = 4;
            this._gTableLayoutPanelAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelTown, 0, 0);
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelPostCode, 2, 0);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxTown, 1, 0);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxPostCode, 3, 0);
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelTelefon, 2, 1);
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelFax, 2, 2);
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelAddress1, 0, 1);
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelAddress2, 0, 2);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxAddressLine1, 1, 1);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxAddressLine2, 1, 2);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxTelefon, 3, 1);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxFax, 3, 2);
            this._gTableLayoutPanelAddress.Controls.Add(this._gLabelEmail, 0, 3);
            this._gTableLayoutPanelAddress.Controls.Add(this._gTextBoxEmail, 1, 3);
            this._gTableLayoutPanelAddress.Controls.Add(this._btnAPIFenleDex, 1, 4);
            this._gTableLayoutPanelAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelAddress.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelAddress.Name = "_gTableLayoutPanelAddress";
            this._gTableLayoutPanelAddress.RowCount = 6;
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._gTableLayoutPanelAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelAddress.Size = new System.Drawing.Size(780, 153);
            this._gTableLayoutPanelAddress.TabIndex = 0;
            this._gTableLayoutPanelAddress.Paint += new System.Windows.Forms.PaintEventHandler(this._gTableLayoutPanelAddress_Paint);
            // 
            // _gLabelTown
            // 
            this._gLabelTown.AllowHtmlString = true;
            this._gLabelTown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTown.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelTown.Location = new System.Drawing.Point(112, 6);
            this._gLabelTown.Name = "_gLabelTown";
            this._gLabelTown.Size = new System.Drawing.Size(35, 13);
            this._gLabelTown.TabIndex = 69;
            this._gLabelTown.Text = "Miasto:";
            // 
            // _gLabelPostCode
            // 
            this._gLabelPostCode.AllowHtmlString = true;
            this._gLabelPostCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelPostCode.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelPostCode.Location = new System.Drawing.Point(466, 6);
            this._gLabelPostCode.Name = "_gLabelPostCode";
            this._gLabelPostCode.Size = new System.Drawing.Size(71, 13);
            this._gLabelPostCode.TabIndex = 70;
            this._gLabelPostCode.Text = "Kod pocztowy:";
            // 
            // _gTextBoxTown
            // 
            this._gTextBoxTown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTown.EditValue = "";
            this._gTextBoxTown.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxTown.Integer = null;
            this._gTextBoxTown.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxTown.Long = null;
            this._gTextBoxTown.Name = "_gTextBoxTown";
            this._gTextBoxTown.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTown.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTown.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTown.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTown.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxTown.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxTown.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTown.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTown.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxTown.TabIndex = 71;
            // 
            // _gTextBoxPostCode
            // 
            this._gTextBoxPostCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxPostCode.EditValue = "";
            this._gTextBoxPostCode.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxPostCode.Integer = null;
            this._gTextBoxPostCode.Location = new System.Drawing.Point(543, 3);
            this._gTextBoxPostCode.Long = null;
            this._gTextBoxPostCode.Name = "_gTextBoxPostCode";
            this._gTextBoxPostCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxPostCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxPostCode.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxPostCode.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxPostCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxPostCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxPostCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxPostCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxPostCode.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxPostCode.TabIndex = 72;
            // 
            // _gLabelTelefon
            // 
            this._gLabelTelefon.AllowHtmlString = true;
            this._gLabelTelefon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTelefon.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelTelefon.Location = new System.Drawing.Point(497, 32);
            this._gLabelTelefon.Name = "_gLabelTelefon";
            this._gLabelTelefon.Size = new System.Drawing.Size(40, 13);
            this._gLabelTelefon.TabIndex = 73;
            this._gLabelTelefon.Text = "Telefon:";
            // 
            // _gLabelFax
            // 
            this._gLabelFax.AllowHtmlString = true;
            this._gLabelFax.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFax.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFax.Location = new System.Drawing.Point(515, 58);
            this._gLabelFax.Name = "_gLabelFax";
            this._gLabelFax.Size = new System.Drawing.Size(22, 13);
            this._gLabelFax.TabIndex = 74;
            this._gLabelFax.Text = "Fax:";
            // 
            // _gLabelAddress1
            // 
            this._gLabelAddress1.AllowHtmlString = true;
            this._gLabelAddress1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAddress1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAddress1.Location = new System.Drawing.Point(106, 32);
            this._gLabelAddress1.Name = "_gLabelAddress1";
            this._gLabelAddress1.Size = new System.Drawing.Size(41, 13);
            this._gLabelAddress1.TabIndex = 75;
            this._gLabelAddress1.Text = "Adres 1:";
            // 
            // _gLabelAddress2
            // 
            this._gLabelAddress2.AllowHtmlString = true;
            this._gLabelAddress2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAddress2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAddress2.Location = new System.Drawing.Point(106, 58);
            this._gLabelAddress2.Name = "_gLabelAddress2";
            this._gLabelAddress2.Size = new System.Drawing.Size(41, 13);
            this._gLabelAddress2.TabIndex = 76;
            this._gLabelAddress2.Text = "Adres 2:";
            // 
            // _gTextBoxAddressLine1
            // 
            this._gTextBoxAddressLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAddressLine1.EditValue = "";
            this._gTextBoxAddressLine1.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxAddressLine1.Integer = null;
            this._gTextBoxAddressLine1.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxAddressLine1.Long = null;
            this._gTextBoxAddressLine1.Name = "_gTextBoxAddressLine1";
            this._gTextBoxAddressLine1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAddressLine1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAddressLine1.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAddressLine1.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAddressLine1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAddressLine1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAddressLine1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAddressLine1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAddressLine1.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxAddressLine1.TabIndex = 77;
            // 
            // _gTextBoxAddressLine2
            // 
            this._gTextBoxAddressLine2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxAddressLine2.EditValue = "";
            this._gTextBoxAddressLine2.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxAddressLine2.Integer = null;
            this._gTextBoxAddressLine2.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxAddressLine2.Long = null;
            this._gTextBoxAddressLine2.Name = "_gTextBoxAddressLine2";
            this._gTextBoxAddressLine2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAddressLine2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAddressLine2.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAddressLine2.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAddressLine2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAddressLine2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAddressLine2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAddressLine2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAddressLine2.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxAddressLine2.TabIndex = 78;
            // 
            // _gTextBoxTelefon
            // 
            this._gTextBoxTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTelefon.EditValue = "";
            this._gTextBoxTelefon.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxTelefon.Integer = null;
            this._gTextBoxTelefon.Location = new System.Drawing.Point(543, 29);
            this._gTextBoxTelefon.Long = null;
            this._gTextBoxTelefon.Name = "_gTextBoxTelefon";
            this._gTextBoxTelefon.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTelefon.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTelefon.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTelefon.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTelefon.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxTelefon.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxTelefon.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTelefon.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTelefon.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxTelefon.TabIndex = 79;
            // 
            // _gTextBoxFax
            // 
            this._gTextBoxFax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxFax.EditValue = "";
            this._gTextBoxFax.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxFax.Integer = null;
            this._gTextBoxFax.Location = new System.Drawing.Point(543, 55);
            this._gTextBoxFax.Long = null;
            this._gTextBoxFax.Name = "_gTextBoxFax";
            this._gTextBoxFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFax.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFax.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFax.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFax.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxFax.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxFax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxFax.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxFax.Size = new System.Drawing.Size(234, 20);
            this._gTextBoxFax.TabIndex = 80;
            // 
            // _gLabelEmail
            // 
            this._gLabelEmail.AllowHtmlString = true;
            this._gLabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelEmail.Location = new System.Drawing.Point(88, 84);
            this._gLabelEmail.Name = "_gLabelEmail";
            this._gLabelEmail.Size = new System.Drawing.Size(59, 13);
            this._gLabelEmail.TabIndex = 62;
            this._gLabelEmail.Text = "Adres email:";
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTableLayoutPanelAddress.SetColumnSpan(this._gTextBoxEmail, 3);
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxEmail.Long = null;
            this._gTextBoxEmail.Name = "_gTextBoxEmail";
            this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxEmail.TabIndex = 68;
            // 
            // _btnAPIFenleDex
            // 
            this._gTableLayoutPanelAddress.SetColumnSpan(this._btnAPIFenleDex, 2);
            this._btnAPIFenleDex.Location = new System.Drawing.Point(153, 107);
            this._btnAPIFenleDex.Name = "_btnAPIFenleDex";
            this._btnAPIFenleDex.Size = new System.Drawing.Size(373, 23);
            this._btnAPIFenleDex.TabIndex = 32;
            this._btnAPIFenleDex.Text = "Synchronizacja danych API fenleDex";
            this._btnAPIFenleDex.Click += new System.EventHandler(this._btnAPIFenleDex_Click);
            // 
            // UCTabSchoolDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabSchoolDetails";
            this.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanelAvatar.ResumeLayout(false);
            this._gTableLayoutPanelAvatar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gGroupBox1)).EndInit();
            this.gGroupBox1.ResumeLayout(false);
            this._gTableLayoutPanelAddress.ResumeLayout(false);
            this._gTableLayoutPanelAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddressLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddressLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        #region Konstruktory

        /// <summary>
        /// konstruktor domyślny
        /// </summary>
        public UCTabSchoolDetails() : base()
        {
            // Creates the controls that the bindings in OnInitialize refer to.
            InitializeComponent();
            // Set after InitializeComponent so the tab fills its container instead of keeping the
            // designer size of 790 by 367.
            this.Dock = DockStyle.Fill;
        }

        #endregion Konstruktory

        #region Fields

        /// <summary>
        /// główny ekran szczegółowy
        /// </summary>
        protected UCSchoolDetails UCDetails
        {
            // The cast throws InvalidCastException if this tab is hosted by a details screen other
            // than UCSchoolDetails.
            get { return (UCSchoolDetails)this.UCBODetails; }
        }

        #endregion Fields

        #region Methods

        /// <summary>
        /// obsługa eventu OnInitialize
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            _btnAPIFenleDex.Visible = true;
            
            // Each editor is bound to a record property by its name as a string, so the compiler
            // does not check these names; renaming a property on the record must be matched here.
            // The label is passed with its editor.
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxName, "Name", _gLabelName);
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxTown, "Town", _gLabelTown);
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxAddressLine1, "AddressLine1", _gLabelAddress1);
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxAddressLine2, "AddressLine2", _gLabelAddress2);
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxPostCode, "PostCode", _gLabelPostCode);
            // The phone editor binds to the property "Tel", which differs from the control's name.
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxTelefon, "Tel", _gLabelTelefon);
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxFax, "Fax", _gLabelFax);
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxEmail, "Email", _gLabelEmail);           
        }
        /// <summary>
        /// obsługa eventu Restore
        /// </summary>
        public override void DoRestore()
        {
        }
        /// <summary>
        /// czynności przy zapisie rekordu
        /// </summary>
        /// <returns></returns>
        public override bool DoSave()
        {
            // Always returns true, so this tab never blocks a save. The fields are bound through
            // the owning screen's DataManager rather than written here.
            return true;
        }


        #endregion

        private void _btnAPIFenleDex_Click(object sender, EventArgs e)
        {
            // A new Sync is created on every click and receives the owning screen's business
            // object; this tab keeps no reference to either.
            Sync syncProgres = new Sync();
            // Passes the business object held by the hosting screen at the moment of the click.
            syncProgres.Start(UCDetails.BLZSBELearning);
        }

        private void _gTableLayoutPanelAddress_Paint(object sender, PaintEventArgs e)
        {

        }
    }

}
