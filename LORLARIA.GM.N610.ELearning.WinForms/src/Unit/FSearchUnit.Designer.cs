namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
	using System;
	using System.Drawing;
	using System.Collections.Generic;
	using System.Windows.Forms;
	
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.Base;
	
	using Gemini.Core.BL;
	using Gemini.Core.BL.Interface;
	using Gemini.Core.WinForms.Controls;
	using Gemini.Core.WinForms.Interface;
	
	using LORLARIA.FM.N000.Base.WinForms.Classes;
	
	using LORLARIA.GM.N610.ELearning.BL;
	using LORLARIA.GM.N610.ELearning.WinForms.Properties;
	
	partial class FSearchUnit : LORLARIA.FM.N000.Base.WinForms.Controls.FSearchTemplate	
	{
		private System.ComponentModel.IContainer components = null;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButton;
		private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
		private Gemini.Core.WinForms.Controls.GButton _gButtonCancell;
		private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxID;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTekst;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxDifficulty;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxBranch;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxEditDate;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxPublishDate;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxLanguage;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTitle;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxLanguage;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxID;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxText;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxTitle;
		private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeModyfi;
		private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeCreate;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTop;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxTop;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSubject;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsActive;
		private Gemini.Core.WinForms.Controls.GComboBoxBool _gComboBoxBoolIsActive;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxCourse;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxExercise;
		private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditCourse;
		private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditExercise;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryDifficulty;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategoryBranch;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCategorySubject;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSearchUnit));
			this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._gTextBoxText = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
			this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton(this.components);
			this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
			this._gCheckBoxID = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxTitle = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxTekst = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxDifficulty = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxBranch = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxLanguage = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gComboBoxLanguage = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
			this._gTextBoxID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
			this._gComboBoxCategoryDifficulty = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
			this._gComboBoxCategoryBranch = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
			this._gComboBoxCategorySubject = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
			this._gCheckBoxSubject = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxPublishDate = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gucDataRangeCreate = new Gemini.Core.WinForms.Controls.GUCDataRange();
			this._gCheckBoxEditDate = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxIsActive = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gucDataRangeModyfi = new Gemini.Core.WinForms.Controls.GUCDataRange();
			this._gComboBoxBoolIsActive = new Gemini.Core.WinForms.Controls.GComboBoxBool(this.components);
			this._gCheckBoxCourse = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxExercise = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gButtonEditCourse = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
			this._gButtonEditExercise = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
			this._gTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxText.Properties)).BeginInit();
			this._gTableLayoutPanelButton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTekst.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxLanguage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxLanguage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategorySubject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSubject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxPublishDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEditDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxBoolIsActive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCourse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxExercise.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gButtonEditCourse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gButtonEditExercise.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _gTableLayoutPanel
			// 
			this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gTableLayoutPanel.ColumnCount = 3;
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxText, 2, 2);
			this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 13);
			this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxID, 1, 0);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTitle, 1, 1);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTekst, 1, 2);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxDifficulty, 1, 3);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxBranch, 1, 4);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxLanguage, 1, 11);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxLanguage, 2, 11);
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxID, 2, 0);
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxTitle, 2, 1);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 12);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 12);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxCategoryDifficulty, 2, 3);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxCategoryBranch, 2, 4);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxCategorySubject, 2, 5);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxSubject, 1, 5);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxPublishDate, 1, 8);
			this._gTableLayoutPanel.Controls.Add(this._gucDataRangeCreate, 2, 8);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxEditDate, 1, 9);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxIsActive, 1, 10);
			this._gTableLayoutPanel.Controls.Add(this._gucDataRangeModyfi, 2, 9);
			this._gTableLayoutPanel.Controls.Add(this._gComboBoxBoolIsActive, 2, 10);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxCourse, 1, 6);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxExercise, 1, 7);
			this._gTableLayoutPanel.Controls.Add(this._gButtonEditCourse, 2, 6);
			this._gTableLayoutPanel.Controls.Add(this._gButtonEditExercise, 2, 7);
			this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
			this._gTableLayoutPanel.RowCount = 14;
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this._gTableLayoutPanel.Size = new System.Drawing.Size(622, 400);
			this._gTableLayoutPanel.TabIndex = 0;
			// 
			// _gTextBoxText
			// 
			this._gTextBoxText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gTextBoxText.EditValue = "";
			this._gTextBoxText.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.InputString;
			this._gTextBoxText.Integer = null;
			this._gTextBoxText.Location = new System.Drawing.Point(313, 55);
			this._gTextBoxText.Long = null;
			this._gTextBoxText.Name = "_gTextBoxText";
			this._gTextBoxText.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxText.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxText.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxText.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxText.Size = new System.Drawing.Size(306, 20);
			this._gTextBoxText.TabIndex = 26;
			// 
			// _gTableLayoutPanelButton
			// 
			this._gTableLayoutPanelButton.ColumnCount = 2;
			this._gTableLayoutPanel.SetColumnSpan(this._gTableLayoutPanelButton, 3);
			this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._gTableLayoutPanelButton.Controls.Add(this._gButtonOK, 0, 0);
			this._gTableLayoutPanelButton.Controls.Add(this._gButtonCancell, 1, 0);
			this._gTableLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 353);
			this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
			this._gTableLayoutPanelButton.RowCount = 1;
			this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._gTableLayoutPanelButton.Size = new System.Drawing.Size(616, 44);
			this._gTableLayoutPanelButton.TabIndex = 0;
			// 
			// _gButtonOK
			// 
			this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gButtonOK.Location = new System.Drawing.Point(230, 10);
			this._gButtonOK.Name = "_gButtonOK";
			this._gButtonOK.Size = new System.Drawing.Size(75, 23);
			this._gButtonOK.TabIndex = 0;
			this._gButtonOK.Text = "Wyszukaj";
			this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// _gButtonCancell
			// 
			this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._gButtonCancell.Location = new System.Drawing.Point(311, 10);
			this._gButtonCancell.Name = "_gButtonCancell";
			this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
			this._gButtonCancell.TabIndex = 1;
			this._gButtonCancell.Text = "Anuluj";
			this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
			// 
			// _gPictureBox
			// 
			this._gPictureBox.BackgroundImage = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.zoom_128;
			this._gPictureBox.BackgroundImageLayout = ImageLayout.Center;
			this._gPictureBox.Dock = DockStyle.Fill;
			this._gPictureBox.Location = new System.Drawing.Point(3, 3);
			this._gPictureBox.Name = "_gPictureBox";
			this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 13);
			this._gPictureBox.Size = new Size(124, 344);
			this._gPictureBox.TabIndex = 1;
			this._gPictureBox.TabStop = false;
			// 
			// _gCheckBoxID
			// 
			this._gCheckBoxID.Anchor = (System.Windows.Forms.AnchorStyles.Right);
			this._gCheckBoxID.Location = new System.Drawing.Point(269, 3);
			this._gCheckBoxID.Name = "_gCheckBoxID";
			this._gCheckBoxID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxID.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxID.Properties.AutoWidth = true;
			this._gCheckBoxID.Properties.Caption = "ID:";
			this._gCheckBoxID.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxID.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxID.Size = new System.Drawing.Size(38, 19);
			this._gCheckBoxID.TabIndex = 12;
			// 
			// _gCheckBoxTitle
			// 
			this._gCheckBoxTitle.AllowDrop = true;
			this._gCheckBoxTitle.Anchor = (System.Windows.Forms.AnchorStyles.Right);
			this._gCheckBoxTitle.Location = new System.Drawing.Point(255, 29);
			this._gCheckBoxTitle.Name = "_gCheckBoxTitle";
			this._gCheckBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxTitle.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxTitle.Properties.AutoWidth = true;
			this._gCheckBoxTitle.Properties.Caption = "Tytuł:";
			this._gCheckBoxTitle.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxTitle.Size = new System.Drawing.Size(52, 19);
			this._gCheckBoxTitle.TabIndex = 13;
			// 
			// _gCheckBoxTekst
			// 
			this._gCheckBoxTekst.Anchor = (System.Windows.Forms.AnchorStyles.Right);
			this._gCheckBoxTekst.Location = new System.Drawing.Point(254, 55);
			this._gCheckBoxTekst.Name = "_gCheckBoxTekst";
			this._gCheckBoxTekst.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxTekst.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxTekst.Properties.AutoWidth = true;
			this._gCheckBoxTekst.Properties.Caption = "Tekst:";
			this._gCheckBoxTekst.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxTekst.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxTekst.Size = new System.Drawing.Size(53, 19);
			this._gCheckBoxTekst.TabIndex = 14;
			// 
			// _gCheckBoxDifficulty
			// 
			this._gCheckBoxDifficulty.Anchor = (System.Windows.Forms.AnchorStyles.Right);
			this._gCheckBoxDifficulty.Location = new System.Drawing.Point(200, 81);
			this._gCheckBoxDifficulty.Name = "_gCheckBoxDifficulty";
			this._gCheckBoxDifficulty.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxDifficulty.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxDifficulty.Properties.AutoWidth = true;
			this._gCheckBoxDifficulty.Properties.Caption = "Poziom trudności:";
			this._gCheckBoxDifficulty.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxDifficulty.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxDifficulty.Size = new System.Drawing.Size(107, 19);
			this._gCheckBoxDifficulty.TabIndex = 16;
			// 
			// _gCheckBoxBranch
			// 
			this._gCheckBoxBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this._gCheckBoxBranch.Location = new System.Drawing.Point(222, 107);
			this._gCheckBoxBranch.Name = "_gCheckBoxBranch";
			this._gCheckBoxBranch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxBranch.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxBranch.Properties.AutoWidth = true;
			this._gCheckBoxBranch.Properties.Caption = "Zagadnienie:";
			this._gCheckBoxBranch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxBranch.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxBranch.Size = new System.Drawing.Size(85, 19);
			this._gCheckBoxBranch.TabIndex = 18;
			// 
			// _gCheckBoxLanguage
			// 
			this._gCheckBoxLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this._gCheckBoxLanguage.Location = new System.Drawing.Point(253, 301);
			this._gCheckBoxLanguage.Name = "_gCheckBoxLanguage";
			this._gCheckBoxLanguage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxLanguage.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxLanguage.Properties.AutoWidth = true;
			this._gCheckBoxLanguage.Properties.Caption = "Język:";
			this._gCheckBoxLanguage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxLanguage.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxLanguage.Size = new System.Drawing.Size(54, 19);
			this._gCheckBoxLanguage.TabIndex = 21;
			// 
			// _gComboBoxLanguage
			// 
			this._gComboBoxLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this._gComboBoxLanguage.Location = new System.Drawing.Point(313, 301);
			this._gComboBoxLanguage.Name = "_gComboBoxLanguage";
			this._gComboBoxLanguage.Properties.NullText = "";
			this._gComboBoxLanguage.SelectedItem = null;
			this._gComboBoxLanguage.Size = new System.Drawing.Size(121, 20);
			this._gComboBoxLanguage.TabIndex = 23;
			// 
			// _gTextBoxID
			// 
			this._gTextBoxID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this._gTextBoxID.EditValue = "";
			this._gTextBoxID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.InputDigit_MaskInteger;
			this._gTextBoxID.Integer = null;
			this._gTextBoxID.Location = new System.Drawing.Point(313, 3);
			this._gTextBoxID.Long = null;
			this._gTextBoxID.Name = "_gTextBoxID";
			this._gTextBoxID.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxID.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxID.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxID.Size = new System.Drawing.Size(121, 20);
			this._gTextBoxID.TabIndex = 24;
			// 
			// _gTextBoxTitle
			// 
			this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gTextBoxTitle.EditValue = "";
			this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.InputString;
			this._gTextBoxTitle.Integer = null;
			this._gTextBoxTitle.Location = new System.Drawing.Point(313, 29);
			this._gTextBoxTitle.Long = null;
			this._gTextBoxTitle.Name = "_gTextBoxTitle";
			this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxTitle.Size = new System.Drawing.Size(306, 20);
			this._gTextBoxTitle.TabIndex = 25;
			// 
			// _gCheckBoxTop
			// 
			this._gCheckBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this._gCheckBoxTop.EditValue = true;
			this._gCheckBoxTop.Enabled = false;
			this._gCheckBoxTop.Location = new System.Drawing.Point(169, 327);
			this._gCheckBoxTop.Name = "_gCheckBoxTop";
			this._gCheckBoxTop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxTop.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxTop.Properties.AutoWidth = true;
			this._gCheckBoxTop.Properties.Caption = "Maksymalna ilość pozcji:";
			this._gCheckBoxTop.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxTop.Size = new System.Drawing.Size(138, 19);
			this._gCheckBoxTop.TabIndex = 33;
			// 
			// _gComboBoxTop
			// 
			this._gComboBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this._gComboBoxTop.Location = new System.Drawing.Point(313, 327);
			this._gComboBoxTop.Name = "_gComboBoxTop";
			this._gComboBoxTop.Properties.NullText = "";
			this._gComboBoxTop.SelectedItem = null;
			this._gComboBoxTop.Size = new System.Drawing.Size(121, 20);
			this._gComboBoxTop.TabIndex = 34;
			// 
			// _gComboBoxCategoryDifficulty
			// 
			this._gComboBoxCategoryDifficulty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gComboBoxCategoryDifficulty.Location = new System.Drawing.Point(313, 81);
			this._gComboBoxCategoryDifficulty.Name = "_gComboBoxCategoryDifficulty";
			this._gComboBoxCategoryDifficulty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gComboBoxCategoryDifficulty.Properties.NullText = "";
			this._gComboBoxCategoryDifficulty.SelectedItem = null;
			this._gComboBoxCategoryDifficulty.Size = new System.Drawing.Size(306, 20);
			this._gComboBoxCategoryDifficulty.TabIndex = 36;
			// 
			// _gComboBoxCategoryBranch
			// 
			this._gComboBoxCategoryBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gComboBoxCategoryBranch.Location = new System.Drawing.Point(313, 107);
			this._gComboBoxCategoryBranch.Name = "_gComboBoxCategoryBranch";
			this._gComboBoxCategoryBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gComboBoxCategoryBranch.Properties.NullText = "";
			this._gComboBoxCategoryBranch.SelectedItem = null;
			this._gComboBoxCategoryBranch.Size = new System.Drawing.Size(306, 20);
			this._gComboBoxCategoryBranch.TabIndex = 37;
			// 
			// _gComboBoxCategorySubject
			// 
			this._gComboBoxCategorySubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gComboBoxCategorySubject.Location = new System.Drawing.Point(313, 133);
			this._gComboBoxCategorySubject.Name = "_gComboBoxCategorySubject";
			this._gComboBoxCategorySubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gComboBoxCategorySubject.Properties.NullText = "";
			this._gComboBoxCategorySubject.SelectedItem = null;
			this._gComboBoxCategorySubject.Size = new System.Drawing.Size(306, 20);
			this._gComboBoxCategorySubject.TabIndex = 39;
			// 
			// _gCheckBoxSubject
			// 
			this._gCheckBoxSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this._gCheckBoxSubject.Location = new System.Drawing.Point(250, 133);
			this._gCheckBoxSubject.Name = "_gCheckBoxSubject";
			this._gCheckBoxSubject.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxSubject.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxSubject.Properties.AutoWidth = true;
			this._gCheckBoxSubject.Properties.Caption = "Temat:";
			this._gCheckBoxSubject.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxSubject.Size = new System.Drawing.Size(57, 19);
			this._gCheckBoxSubject.TabIndex = 40;
			// 
			// _gCheckBoxPublishDate
			// 
			this._gCheckBoxPublishDate.Anchor = (System.Windows.Forms.AnchorStyles.Right);
			this._gCheckBoxPublishDate.Location = new System.Drawing.Point(201, 214);
			this._gCheckBoxPublishDate.Name = "_gCheckBoxPublishDate";
			this._gCheckBoxPublishDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxPublishDate.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxPublishDate.Properties.AutoWidth = true;
			this._gCheckBoxPublishDate.Properties.Caption = "Data utworzenia:";
			this._gCheckBoxPublishDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxPublishDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxPublishDate.Size = new System.Drawing.Size(106, 19);
			this._gCheckBoxPublishDate.TabIndex = 20;
			// 
			// _gucDataRangeCreate
			// 
			this._gucDataRangeCreate.Location = new System.Drawing.Point(313, 211);
			this._gucDataRangeCreate.Name = "_gucDataRangeCreate";
			this._gucDataRangeCreate.Size = new System.Drawing.Size(306, 26);
			this._gucDataRangeCreate.TabIndex = 32;
			// 
			// _gCheckBoxEditDate
			// 
			this._gCheckBoxEditDate.Anchor = (System.Windows.Forms.AnchorStyles.Right);
			this._gCheckBoxEditDate.Location = new System.Drawing.Point(156, 246);
			this._gCheckBoxEditDate.Name = "_gCheckBoxEditDate";
			this._gCheckBoxEditDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxEditDate.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxEditDate.Properties.AutoWidth = true;
			this._gCheckBoxEditDate.Properties.Caption = "Data ostatniej modyfikacji:";
			this._gCheckBoxEditDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxEditDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._gCheckBoxEditDate.Size = new System.Drawing.Size(151, 19);
			this._gCheckBoxEditDate.TabIndex = 19;
			// 
			// _gCheckBoxIsActive
			// 
			this._gCheckBoxIsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this._gCheckBoxIsActive.Location = new System.Drawing.Point(238, 275);
			this._gCheckBoxIsActive.Name = "_gCheckBoxIsActive";
			this._gCheckBoxIsActive.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxIsActive.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxIsActive.Properties.AutoWidth = true;
			this._gCheckBoxIsActive.Properties.Caption = "Aktywne:";
			this._gCheckBoxIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxIsActive.Size = new System.Drawing.Size(69, 19);
			this._gCheckBoxIsActive.TabIndex = 41;
			// 
			// _gucDataRangeModyfi
			// 
			this._gucDataRangeModyfi.Location = new System.Drawing.Point(313, 243);
			this._gucDataRangeModyfi.Name = "_gucDataRangeModyfi";
			this._gucDataRangeModyfi.Size = new System.Drawing.Size(306, 26);
			this._gucDataRangeModyfi.TabIndex = 31;
			// 
			// _gComboBoxBoolIsActive
			// 
			this._gComboBoxBoolIsActive.EditValue = "";
			this._gComboBoxBoolIsActive.Location = new System.Drawing.Point(313, 275);
			this._gComboBoxBoolIsActive.Name = "_gComboBoxBoolIsActive";
			this._gComboBoxBoolIsActive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gComboBoxBoolIsActive.Size = new System.Drawing.Size(121, 20);
			this._gComboBoxBoolIsActive.TabIndex = 42;
			this._gComboBoxBoolIsActive.Value = null;
			// 
			// _gCheckBoxCourse
			// 
			this._gCheckBoxCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this._gCheckBoxCourse.Location = new System.Drawing.Point(259, 159);
			this._gCheckBoxCourse.Name = "_gCheckBoxCourse";
			this._gCheckBoxCourse.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxCourse.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxCourse.Properties.AutoWidth = true;
			this._gCheckBoxCourse.Properties.Caption = "Kurs:";
			this._gCheckBoxCourse.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxCourse.Size = new System.Drawing.Size(48, 19);
			this._gCheckBoxCourse.TabIndex = 43;
			// 
			// _gCheckBoxExercise
			// 
			this._gCheckBoxExercise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this._gCheckBoxExercise.Location = new System.Drawing.Point(233, 185);
			this._gCheckBoxExercise.Name = "_gCheckBoxExercise";
			this._gCheckBoxExercise.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxExercise.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxExercise.Properties.AutoWidth = true;
			this._gCheckBoxExercise.Properties.Caption = "Ćwiczenie:";
			this._gCheckBoxExercise.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxExercise.Size = new System.Drawing.Size(74, 19);
			this._gCheckBoxExercise.TabIndex = 44;
			// 
			// _gButtonEditCourse
			// 
			this._gButtonEditCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gButtonEditCourse.Cursor = System.Windows.Forms.Cursors.Arrow;
			this._gButtonEditCourse.ID = null;
			this._gButtonEditCourse.Location = new System.Drawing.Point(313, 159);
			this._gButtonEditCourse.Name = "_gButtonEditCourse";
			this._gButtonEditCourse.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gButtonEditCourse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gButtonEditCourse.Properties.Appearance.Options.UseBackColor = true;
			this._gButtonEditCourse.Properties.Appearance.Options.UseForeColor = true;
			this._gButtonEditCourse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this._gButtonEditCourse.Properties.ReadOnly = true;
			this._gButtonEditCourse.Size = new System.Drawing.Size(306, 20);
			this._gButtonEditCourse.TabIndex = 45;
			// 
			// _gButtonEditExercise
			// 
			this._gButtonEditExercise.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
			this._gButtonEditExercise.Cursor = Cursors.Arrow;
			this._gButtonEditExercise.ID = null;
			this._gButtonEditExercise.Location = new System.Drawing.Point(313, 185);
			this._gButtonEditExercise.Name = "_gButtonEditExercise";
			this._gButtonEditExercise.Properties.Appearance.BackColor = Color.White;
			this._gButtonEditExercise.Properties.Appearance.ForeColor = Color.Black;
			this._gButtonEditExercise.Properties.Appearance.Options.UseBackColor = true;
			this._gButtonEditExercise.Properties.Appearance.Options.UseForeColor = true;
			this._gButtonEditExercise.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this._gButtonEditExercise.Properties.ReadOnly = true;
			this._gButtonEditExercise.Size = new System.Drawing.Size(306, 20);
			this._gButtonEditExercise.TabIndex = 46;
			// 
			// FSearchUnit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(622, 400);
			this.Controls.Add(this._gTableLayoutPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FSearchUnit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this._gTableLayoutPanel.ResumeLayout(false);
			this._gTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxText.Properties)).EndInit();
			this._gTableLayoutPanelButton.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTekst.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxDifficulty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxBranch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxLanguage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxLanguage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategorySubject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSubject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxPublishDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxEditDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxBoolIsActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxCourse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxExercise.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gButtonEditCourse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gButtonEditExercise.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
