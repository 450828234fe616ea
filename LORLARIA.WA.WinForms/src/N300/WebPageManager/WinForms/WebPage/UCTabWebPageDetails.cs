/*
 * Shows and edits one web page inside a details tab: its title, URL, display period, language and
 * SEO fields, plus a list of the page template's slots with the content placed in each.
 * OnInitialize binds the controls to the current page through the details control's DataManager
 * and wires up the list's double click and context menu. DoRestore fills in the read-only template
 * name and rebuilds the slot list. Each row keeps its WebPageTemplateInfo in the item Tag and its
 * WebPageComponent in the third subitem's Tag. The double-click and menu handlers read those Tags
 * for the selected row, open plugin windows through WindowsHandler.Show, write the results back
 * through the BL manager, and then refresh the validity flag on the group box and the tree node.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using Gemini.Utility.Collections;

using LORLARIA.FM.N000.Base.WinForms.Classes;

using static LORLARIA.WA.N300.WebPageManager.WinForms.Dictionary;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using static LORLARIA.WA.N300.WebPageManager.BL.Manager;
using LORLARIA.WA.N300.WebPageManager.WinForms.Connection;
using LORLARIA.WA.N300.WebPageManager.WinForms.CMS.CmsContent;


namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
	using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;
	using WebPageTemplate = LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate;
	using WebSite = LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite;

	/// <summary>
	/// A details tab for one web page. It binds the page fields and lists the template slots with
	/// the content assigned to each.
	/// </summary>
	public class UCTabWebPageDetails : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
	{
		private System.ComponentModel.IContainer components;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails = null;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelWebPageTitle = null;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxWebPageTitle = null;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelWebPageType = null;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxWebPageType = null;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelWebPageURL = null;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxWebPageDefaultURL = null;
		private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxWebPageLanguage = null;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelLanguage = null;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelWebPageValidRange = null;
		private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeWebPageValid = null;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelMetaKeywords = null;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelMetaDescription = null;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxMetaKeywords = null;
		private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditMetaDescription = null;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageComponents = null;
		private Gemini.Core.WinForms.Controls.GListView _gListViewComponents = null;
		/// <summary>
		/// The columns are added to the list in this order: slot, slot full name, content. That
		/// order is what gives the content cell subitem index 2.
		/// </summary>
		private System.Windows.Forms.ColumnHeader _columnHeaderSlotID = null;
		private System.Windows.Forms.ColumnHeader _columnHeaderComponentName = null;
		private System.Windows.Forms.ColumnHeader _columnHeaderComponentID = null;
		/// <summary>
		/// Index of the content column's subitem. Subitem 0 is the item text (the slot), so 2 is
		/// the third column, _columnHeaderComponentID. It must change if the column order changes.
		/// </summary>
		private const int LIST_VIEW_COMPONENTS_CURRENT_WEBPAGECOMPONENT_INDEX = 2;
		/// <summary>
		/// Placeholder text for the content cell when a slot has neither own nor fixed content.
		/// Remove also writes it when no fixed content is left to fall back to.
		/// </summary>
		private const string NO_WEBPAGE_COMPONENT = "-";
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxSEO = null;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpSEO = null;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails = null;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpOpcje = null;
		/// <summary>
		/// Bound to IsDisplayed. Its CheckedChanged handler is the only event the designer wires,
		/// and it enables or disables the date range.
		/// </summary>
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxWebPageIsDisplayed;
		/// <summary>
		/// Disposes the designer container, when one exists, before the base class releases the
		/// rest of the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}
		
		#region Kod generowany przez Projektanta składników
		/// <summary>
		/// Designer layout. The outer table has three full-width rows: the auto-sized details group
		/// (row 0), the components group filling the remaining height (row 1) and the SEO group at
		/// a fixed 120 pixels (row 2). Only the type text box is read-only. The list sorts
		/// ascending, so rows appear ordered by their item text, the slot name, rather than in
		/// template order.
		/// </summary>
		private void InitializeComponent() 
		{
			this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
			this._gGroupBoxSEO = new Gemini.Core.WinForms.Controls.GGroupBox();
			this._tlpSEO = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
			this._gLabelMetaKeywords = new Gemini.Core.WinForms.Controls.GLabel();
			this._gTextBoxMetaKeywords = new Gemini.Core.WinForms.Controls.GTextBox();
			this._gLabelMetaDescription = new Gemini.Core.WinForms.Controls.GLabel();
			this._gMemoEditMetaDescription = new Gemini.Core.WinForms.Controls.GMemoEdit();
			this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox();
			this._tlpOpcje = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
			this._gLabelLanguage = new Gemini.Core.WinForms.Controls.GLabel();
			this._gLabelWebPageValidRange = new Gemini.Core.WinForms.Controls.GLabel();
			this._gLabelWebPageType = new Gemini.Core.WinForms.Controls.GLabel();
			this._gCheckBoxWebPageIsDisplayed = new Gemini.Core.WinForms.Controls.GCheckBox();
			this._gLabelWebPageURL = new Gemini.Core.WinForms.Controls.GLabel();
			this._gLabelWebPageTitle = new Gemini.Core.WinForms.Controls.GLabel();
			this._gucDataRangeWebPageValid = new Gemini.Core.WinForms.Controls.GUCDataRange();
			this._gTextBoxWebPageTitle = new Gemini.Core.WinForms.Controls.GTextBox();
			this._gTextBoxWebPageDefaultURL = new Gemini.Core.WinForms.Controls.GTextBox();
			this._gTextBoxWebPageType = new Gemini.Core.WinForms.Controls.GTextBox();
			this._gComboBoxWebPageLanguage = new Gemini.Core.WinForms.Controls.GComboBox();
			this._gGroupBoxWebPageComponents = new Gemini.Core.WinForms.Controls.GGroupBox();
			this._gListViewComponents = new Gemini.Core.WinForms.Controls.GListView();
			this._columnHeaderSlotID = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderComponentName = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderComponentID = new System.Windows.Forms.ColumnHeader();
			this._gTableLayoutPanelWebPageDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSEO)).BeginInit();
			this._gGroupBoxSEO.SuspendLayout();
			this._tlpSEO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxMetaKeywords.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gMemoEditMetaDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
			this._gGroupBoxWebPageDetails.SuspendLayout();
			this._tlpOpcje.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsDisplayed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageDefaultURL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxWebPageLanguage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageComponents)).BeginInit();
			this._gGroupBoxWebPageComponents.SuspendLayout();
			this.SuspendLayout();
			// 
			// _gTableLayoutPanelWebPageDetails
			// 
			this._gTableLayoutPanelWebPageDetails.ColumnCount = 3;
			this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxSEO, 0, 2);
			this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
			this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageComponents, 0, 1);
			this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
			this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
			this._gTableLayoutPanelWebPageDetails.RowCount = 3;
			this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 462);
			this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
			// 
			// _gGroupBoxSEO
			// 
			this._gGroupBoxSEO.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this._gGroupBoxSEO.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
			this._gGroupBoxSEO.AppearanceCaption.Options.UseFont = true;
			this._gGroupBoxSEO.AppearanceCaption.Options.UseForeColor = true;
			this._gTableLayoutPanelWebPageDetails.SetColumnSpan(this._gGroupBoxSEO, 3);
			this._gGroupBoxSEO.Controls.Add(this._tlpSEO);
			this._gGroupBoxSEO.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gGroupBoxSEO.Location = new System.Drawing.Point(3, 345);
			this._gGroupBoxSEO.Name = "_gGroupBoxSEO";
			this._gGroupBoxSEO.Size = new System.Drawing.Size(784, 114);
			this._gGroupBoxSEO.TabIndex = 26;
			this._gGroupBoxSEO.Text = "SEO";
			// 
			// _tlpSEO
			// 
			this._tlpSEO.ColumnCount = 2;
			this._tlpSEO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this._tlpSEO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tlpSEO.Controls.Add(this._gLabelMetaKeywords, 0, 0);
			this._tlpSEO.Controls.Add(this._gTextBoxMetaKeywords, 1, 0);
			this._tlpSEO.Controls.Add(this._gLabelMetaDescription, 0, 1);
			this._tlpSEO.Controls.Add(this._gMemoEditMetaDescription, 1, 1);
			this._tlpSEO.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tlpSEO.Location = new System.Drawing.Point(2, 21);
			this._tlpSEO.Name = "_tlpSEO";
			this._tlpSEO.RowCount = 2;
			this._tlpSEO.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tlpSEO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tlpSEO.Size = new System.Drawing.Size(780, 91);
			this._tlpSEO.TabIndex = 0;
			// 
			// _gLabelMetaKeywords
			// 
			this._gLabelMetaKeywords.AllowHtmlString = true;
			this._gLabelMetaKeywords.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelMetaKeywords.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this._gLabelMetaKeywords.Location = new System.Drawing.Point(68, 6);
			this._gLabelMetaKeywords.Name = "_gLabelMetaKeywords";
			this._gLabelMetaKeywords.Size = new System.Drawing.Size(79, 13);
			this._gLabelMetaKeywords.TabIndex = 22;
			this._gLabelMetaKeywords.Text = "Słowa kluczowe:";
			// 
			// _gTextBoxMetaKeywords
			// 
			this._gTextBoxMetaKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gTextBoxMetaKeywords.EditValue = "";
			this._gTextBoxMetaKeywords.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxMetaKeywords.Integer = null;
			this._gTextBoxMetaKeywords.Location = new System.Drawing.Point(153, 3);
			this._gTextBoxMetaKeywords.Long = null;
			this._gTextBoxMetaKeywords.Name = "_gTextBoxMetaKeywords";
			this._gTextBoxMetaKeywords.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxMetaKeywords.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxMetaKeywords.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxMetaKeywords.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxMetaKeywords.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxMetaKeywords.Size = new System.Drawing.Size(624, 20);
			this._gTextBoxMetaKeywords.TabIndex = 24;
			// 
			// _gLabelMetaDescription
			// 
			this._gLabelMetaDescription.AllowHtmlString = true;
			this._gLabelMetaDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._gLabelMetaDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this._gLabelMetaDescription.Location = new System.Drawing.Point(122, 29);
			this._gLabelMetaDescription.Name = "_gLabelMetaDescription";
			this._gLabelMetaDescription.Size = new System.Drawing.Size(25, 13);
			this._gLabelMetaDescription.TabIndex = 23;
			this._gLabelMetaDescription.Text = "Opis:";
			// 
			// _gMemoEditMetaDescription
			// 
			this._gMemoEditMetaDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gMemoEditMetaDescription.Location = new System.Drawing.Point(153, 29);
			this._gMemoEditMetaDescription.Name = "_gMemoEditMetaDescription";
			this._gMemoEditMetaDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gMemoEditMetaDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gMemoEditMetaDescription.Properties.Appearance.Options.UseBackColor = true;
			this._gMemoEditMetaDescription.Properties.Appearance.Options.UseForeColor = true;
			this._gMemoEditMetaDescription.Size = new System.Drawing.Size(624, 59);
			this._gMemoEditMetaDescription.TabIndex = 25;
			// 
			// _gGroupBoxWebPageDetails
			// 
			this._gGroupBoxWebPageDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this._gGroupBoxWebPageDetails.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
			this._gGroupBoxWebPageDetails.AppearanceCaption.Options.UseFont = true;
			this._gGroupBoxWebPageDetails.AppearanceCaption.Options.UseForeColor = true;
			this._gGroupBoxWebPageDetails.AutoSize = true;
			this._gTableLayoutPanelWebPageDetails.SetColumnSpan(this._gGroupBoxWebPageDetails, 3);
			this._gGroupBoxWebPageDetails.Controls.Add(this._tlpOpcje);
			this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
			this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
			this._gGroupBoxWebPageDetails.ShowCaption = false;
			this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 133);
			this._gGroupBoxWebPageDetails.TabIndex = 27;
			// 
			// _tlpOpcje
			// 
			this._tlpOpcje.AutoSize = true;
			this._tlpOpcje.ColumnCount = 3;
			this._tlpOpcje.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this._tlpOpcje.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this._tlpOpcje.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tlpOpcje.Controls.Add(this._gLabelLanguage, 0, 4);
			this._tlpOpcje.Controls.Add(this._gLabelWebPageValidRange, 0, 3);
			this._tlpOpcje.Controls.Add(this._gLabelWebPageType, 0, 2);
			this._tlpOpcje.Controls.Add(this._gCheckBoxWebPageIsDisplayed, 1, 3);
			this._tlpOpcje.Controls.Add(this._gLabelWebPageURL, 0, 1);
			this._tlpOpcje.Controls.Add(this._gLabelWebPageTitle, 0, 0);
			this._tlpOpcje.Controls.Add(this._gucDataRangeWebPageValid, 2, 3);
			this._tlpOpcje.Controls.Add(this._gTextBoxWebPageTitle, 1, 0);
			this._tlpOpcje.Controls.Add(this._gTextBoxWebPageDefaultURL, 1, 1);
			this._tlpOpcje.Controls.Add(this._gTextBoxWebPageType, 1, 2);
			this._tlpOpcje.Controls.Add(this._gComboBoxWebPageLanguage, 1, 4);
			this._tlpOpcje.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tlpOpcje.Location = new System.Drawing.Point(2, 2);
			this._tlpOpcje.Name = "_tlpOpcje";
			this._tlpOpcje.RowCount = 5;
			this._tlpOpcje.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tlpOpcje.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tlpOpcje.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tlpOpcje.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tlpOpcje.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tlpOpcje.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tlpOpcje.Size = new System.Drawing.Size(780, 129);
			this._tlpOpcje.TabIndex = 0;
			// 
			// _gLabelLanguage
			// 
			this._gLabelLanguage.AllowHtmlString = true;
			this._gLabelLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelLanguage.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this._gLabelLanguage.Location = new System.Drawing.Point(116, 109);
			this._gLabelLanguage.Name = "_gLabelLanguage";
			this._gLabelLanguage.Size = new System.Drawing.Size(31, 13);
			this._gLabelLanguage.TabIndex = 2;
			this._gLabelLanguage.Text = "Język:";
			// 
			// _gLabelWebPageValidRange
			// 
			this._gLabelWebPageValidRange.AllowHtmlString = true;
			this._gLabelWebPageValidRange.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelWebPageValidRange.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this._gLabelWebPageValidRange.Location = new System.Drawing.Point(87, 84);
			this._gLabelWebPageValidRange.Name = "_gLabelWebPageValidRange";
			this._gLabelWebPageValidRange.Size = new System.Drawing.Size(60, 13);
			this._gLabelWebPageValidRange.TabIndex = 20;
			this._gLabelWebPageValidRange.Text = "Dostępność:";
			// 
			// _gLabelWebPageType
			// 
			this._gLabelWebPageType.AllowHtmlString = true;
			this._gLabelWebPageType.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelWebPageType.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this._gLabelWebPageType.Location = new System.Drawing.Point(91, 58);
			this._gLabelWebPageType.Name = "_gLabelWebPageType";
			this._gLabelWebPageType.Size = new System.Drawing.Size(56, 13);
			this._gLabelWebPageType.TabIndex = 4;
			this._gLabelWebPageType.Text = "Typ strony:";
			// 
			// _gCheckBoxWebPageIsDisplayed
			// 
			this._gCheckBoxWebPageIsDisplayed.Location = new System.Drawing.Point(153, 81);
			this._gCheckBoxWebPageIsDisplayed.Name = "_gCheckBoxWebPageIsDisplayed";
			this._gCheckBoxWebPageIsDisplayed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxWebPageIsDisplayed.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxWebPageIsDisplayed.Properties.AutoWidth = true;
			this._gCheckBoxWebPageIsDisplayed.Properties.Caption = "";
			this._gCheckBoxWebPageIsDisplayed.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this._gCheckBoxWebPageIsDisplayed.Size = new System.Drawing.Size(23, 19);
			this._gCheckBoxWebPageIsDisplayed.TabIndex = 0;
			this._gCheckBoxWebPageIsDisplayed.CheckedChanged += new System.EventHandler(this.CheckBoxWebPageIsDisplayed_CheckedChanged);
			// 
			// _gLabelWebPageURL
			// 
			this._gLabelWebPageURL.AllowHtmlString = true;
			this._gLabelWebPageURL.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelWebPageURL.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this._gLabelWebPageURL.Location = new System.Drawing.Point(124, 32);
			this._gLabelWebPageURL.Name = "_gLabelWebPageURL";
			this._gLabelWebPageURL.Size = new System.Drawing.Size(23, 13);
			this._gLabelWebPageURL.TabIndex = 12;
			this._gLabelWebPageURL.Text = "URL:";
			// 
			// _gLabelWebPageTitle
			// 
			this._gLabelWebPageTitle.AllowHtmlString = true;
			this._gLabelWebPageTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelWebPageTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this._gLabelWebPageTitle.Location = new System.Drawing.Point(118, 6);
			this._gLabelWebPageTitle.Name = "_gLabelWebPageTitle";
			this._gLabelWebPageTitle.Size = new System.Drawing.Size(29, 13);
			this._gLabelWebPageTitle.TabIndex = 0;
			this._gLabelWebPageTitle.Text = "Tytuł:";
			// 
			// _gucDataRangeWebPageValid
			// 
			this._gucDataRangeWebPageValid.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._gucDataRangeWebPageValid.Location = new System.Drawing.Point(177, 80);
			this._gucDataRangeWebPageValid.Margin = new System.Windows.Forms.Padding(1);
			this._gucDataRangeWebPageValid.Name = "_gucDataRangeWebPageValid";
			this._gucDataRangeWebPageValid.Size = new System.Drawing.Size(200, 20);
			this._gucDataRangeWebPageValid.TabIndex = 21;
			// 
			// _gTextBoxWebPageTitle
			// 
			this._gTextBoxWebPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._tlpOpcje.SetColumnSpan(this._gTextBoxWebPageTitle, 2);
			this._gTextBoxWebPageTitle.EditValue = "";
			this._gTextBoxWebPageTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxWebPageTitle.Integer = null;
			this._gTextBoxWebPageTitle.Location = new System.Drawing.Point(153, 3);
			this._gTextBoxWebPageTitle.Long = null;
			this._gTextBoxWebPageTitle.Name = "_gTextBoxWebPageTitle";
			this._gTextBoxWebPageTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxWebPageTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxWebPageTitle.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxWebPageTitle.Properties.Appearance.Options.UseFont = true;
			this._gTextBoxWebPageTitle.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxWebPageTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxWebPageTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxWebPageTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxWebPageTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxWebPageTitle.Size = new System.Drawing.Size(624, 20);
			this._gTextBoxWebPageTitle.TabIndex = 1;
			// 
			// _gTextBoxWebPageDefaultURL
			// 
			this._gTextBoxWebPageDefaultURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._tlpOpcje.SetColumnSpan(this._gTextBoxWebPageDefaultURL, 2);
			this._gTextBoxWebPageDefaultURL.EditValue = "";
			this._gTextBoxWebPageDefaultURL.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxWebPageDefaultURL.Integer = null;
			this._gTextBoxWebPageDefaultURL.Location = new System.Drawing.Point(153, 29);
			this._gTextBoxWebPageDefaultURL.Long = null;
			this._gTextBoxWebPageDefaultURL.Name = "_gTextBoxWebPageDefaultURL";
			this._gTextBoxWebPageDefaultURL.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxWebPageDefaultURL.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxWebPageDefaultURL.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxWebPageDefaultURL.Properties.Appearance.Options.UseFont = true;
			this._gTextBoxWebPageDefaultURL.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxWebPageDefaultURL.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxWebPageDefaultURL.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxWebPageDefaultURL.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxWebPageDefaultURL.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxWebPageDefaultURL.Size = new System.Drawing.Size(624, 20);
			this._gTextBoxWebPageDefaultURL.TabIndex = 13;
			// 
			// _gTextBoxWebPageType
			// 
			this._gTextBoxWebPageType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._tlpOpcje.SetColumnSpan(this._gTextBoxWebPageType, 2);
			this._gTextBoxWebPageType.EditValue = "";
			this._gTextBoxWebPageType.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxWebPageType.Integer = null;
			this._gTextBoxWebPageType.Location = new System.Drawing.Point(153, 55);
			this._gTextBoxWebPageType.Long = null;
			this._gTextBoxWebPageType.Name = "_gTextBoxWebPageType";
			this._gTextBoxWebPageType.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxWebPageType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxWebPageType.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxWebPageType.Properties.Appearance.Options.UseFont = true;
			this._gTextBoxWebPageType.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxWebPageType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxWebPageType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxWebPageType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxWebPageType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxWebPageType.Properties.ReadOnly = true;
			this._gTextBoxWebPageType.Size = new System.Drawing.Size(624, 20);
			this._gTextBoxWebPageType.TabIndex = 5;
			// 
			// _gComboBoxWebPageLanguage
			// 
			this._gComboBoxWebPageLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._tlpOpcje.SetColumnSpan(this._gComboBoxWebPageLanguage, 2);
			this._gComboBoxWebPageLanguage.Location = new System.Drawing.Point(153, 106);
			this._gComboBoxWebPageLanguage.Name = "_gComboBoxWebPageLanguage";
			this._gComboBoxWebPageLanguage.Properties.NullText = "";
			this._gComboBoxWebPageLanguage.SelectedItem = null;
			this._gComboBoxWebPageLanguage.Size = new System.Drawing.Size(223, 20);
			this._gComboBoxWebPageLanguage.TabIndex = 14;
			// 
			// _gGroupBoxWebPageComponents
			// 
			this._gGroupBoxWebPageComponents.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gGroupBoxWebPageComponents.Appearance.Options.UseBackColor = true;
			this._gGroupBoxWebPageComponents.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this._gGroupBoxWebPageComponents.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
			this._gGroupBoxWebPageComponents.AppearanceCaption.Options.UseFont = true;
			this._gGroupBoxWebPageComponents.AppearanceCaption.Options.UseForeColor = true;
			this._gGroupBoxWebPageComponents.AutoSize = true;
			this._gGroupBoxWebPageComponents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gGroupBoxWebPageComponents.CaptionImage = global::LORLARIA.WA.Resources.Status_Flag_Green;
			this._gGroupBoxWebPageComponents.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
			this._gTableLayoutPanelWebPageDetails.SetColumnSpan(this._gGroupBoxWebPageComponents, 3);
			this._gGroupBoxWebPageComponents.Controls.Add(this._gListViewComponents);
			this._gGroupBoxWebPageComponents.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gGroupBoxWebPageComponents.Location = new System.Drawing.Point(3, 142);
			this._gGroupBoxWebPageComponents.Name = "_gGroupBoxWebPageComponents";
			this._gGroupBoxWebPageComponents.Size = new System.Drawing.Size(784, 197);
			this._gGroupBoxWebPageComponents.TabIndex = 11;
			this._gGroupBoxWebPageComponents.Text = "Komponenty strony";
			// 
			// _gListViewComponents
			// 
			this._gListViewComponents.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._gListViewComponents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._columnHeaderSlotID,
            this._columnHeaderComponentName,
            this._columnHeaderComponentID});
			this._gListViewComponents.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gListViewComponents.FullRowSelect = true;
			this._gListViewComponents.Location = new System.Drawing.Point(2, 24);
			this._gListViewComponents.MultiSelect = false;
			this._gListViewComponents.Name = "_gListViewComponents";
			this._gListViewComponents.Size = new System.Drawing.Size(780, 171);
			this._gListViewComponents.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._gListViewComponents.TabIndex = 0;
			this._gListViewComponents.UseCompatibleStateImageBehavior = false;
			this._gListViewComponents.View = System.Windows.Forms.View.Details;
			// 
			// _columnHeaderSlotID
			// 
			this._columnHeaderSlotID.Text = "Slot";
			// 
			// _columnHeaderComponentName
			// 
			this._columnHeaderComponentName.Text = "";
			this._columnHeaderComponentName.Width = 84;
			// 
			// _columnHeaderComponentID
			// 
			this._columnHeaderComponentID.Text = "Treść";
			this._columnHeaderComponentID.Width = 300;
			// 
			// UCTabWebPageDetails
			// 
			this.AutoScroll = true;
			this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
			this.Name = "UCTabWebPageDetails";
			this.Size = new System.Drawing.Size(790, 462);
			this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
			this._gTableLayoutPanelWebPageDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSEO)).EndInit();
			this._gGroupBoxSEO.ResumeLayout(false);
			this._tlpSEO.ResumeLayout(false);
			this._tlpSEO.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxMetaKeywords.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gMemoEditMetaDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
			this._gGroupBoxWebPageDetails.ResumeLayout(false);
			this._gGroupBoxWebPageDetails.PerformLayout();
			this._tlpOpcje.ResumeLayout(false);
			this._tlpOpcje.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxWebPageIsDisplayed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageDefaultURL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxWebPageType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gComboBoxWebPageLanguage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageComponents)).EndInit();
			this._gGroupBoxWebPageComponents.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The constructor only builds the layout and docks the control. Bindings and handlers wait
		/// for OnInitialize, because they need UCDetails and its DataManager.
		/// </summary>
		public UCTabWebPageDetails()
		{
			InitializeComponent();
			this.Dock = DockStyle.Fill;
		}

		#region Pole _associateTreeNode

		/// <summary>
		/// A null value means UpdateComponentFlag redraws only the group caption and leaves every
		/// tree icon alone.
		/// </summary>
		private TreeNode _associateTreeNode;
		/// <summary>
		/// Write-only; read by UpdateComponentFlag to refresh the node's icon.
		/// </summary>
		internal TreeNode AssociateTreeNode
		{
			set
			{
				_associateTreeNode = value;
			}
		}

		#endregion
		#region Pole _associateWebPageTree

		/// <summary>
		/// Supplies GetWebPageIconIndex for the node icon. It is read only when _associateTreeNode
		/// is not null.
		/// </summary>
		private WebPageTree _associateWebPageTree;
		internal WebPageTree AssociateWebPageTree
		{
			set
			{
				_associateWebPageTree = value;
			}
		}

		#endregion
		

		#region Dostęp do pól

		#region Właściwość UCDetails

		/// <summary>
		/// This hides the base UCDetails. The cast throws if the details control is of any other
		/// type.
		/// </summary>
		protected new UCWebPageDetails UCDetails
		{
			get
			{
				return (UCWebPageDetails)base.UCBODetails;
			}
		}
		#endregion

		#endregion

		#region Statyczne pola

		private static Gemini.Utility.Collections.Dictionary<WebPageTemplate> _webPageTemplateDictionary = null;
		private static Gemini.Utility.Collections.Dictionary<WebSite> _webSiteTemplateDictionary = null;

		#endregion

		#region OnInitialize

		/// <summary>
		/// Runs after the base initialisation, so UCDetails and its DataManager can be used for the
		/// bindings. Each call adds the list handlers again with +=, so the method is meant to run
		/// once per control.
		/// </summary>
		protected override void OnInitialize()
		{
			base.OnInitialize();

			//Dodanie subMenu do listview
			_gListViewComponents.ContextMenuStrip = new ContextMenuStrip();
			// The strip is created empty. ContextMenuStripComponents_Opening fills it each time it
			// is about to open, and can cancel the opening.
			_gListViewComponents.ContextMenuStrip.Opening += new CancelEventHandler(ContextMenuStripComponents_Opening);

			// A double click opens the selected slot's own or fixed content, or the add window
			// when the slot has none.
			_gListViewComponents.DoubleClick += new EventHandler(ListViewComponents_DoubleClick);

			// The combo's values are the ISO639_3 codes, matching the bound property below.
			_gComboBoxWebPageLanguage.SetDataSource(Environment.LanguageConfig.All, "ISO639_3");

			// Each binding links a control to a property of the current page and to its label.
			UCDetails.DataManager.Bindings.Add((IBindControl)_gTextBoxWebPageTitle, "Title", _gLabelWebPageTitle);
			UCDetails.DataManager.Bindings.Add((IBindControl)_gTextBoxWebPageDefaultURL, "URL", _gLabelWebPageURL);
			UCDetails.DataManager.Bindings.Add((IBindControl)_gucDataRangeWebPageValid.DateTimeFrom, "ValidDateStart", _gLabelWebPageValidRange);
			UCDetails.DataManager.Bindings.Add((IBindControl)_gucDataRangeWebPageValid.DateTimeTo, "ValidDateEnd", _gLabelWebPageValidRange);
			UCDetails.DataManager.Bindings.Add((IBindControl)_gComboBoxWebPageLanguage, "ISO639_3", _gLabelLanguage);
			UCDetails.DataManager.Bindings.Add((IBindControl)_gTextBoxMetaKeywords, "MetaKeywords", _gLabelMetaKeywords);
			UCDetails.DataManager.Bindings.Add((IBindControl)_gMemoEditMetaDescription, "MetaDescription", _gLabelMetaDescription);

			// IsDisplayed is bound without a label, unlike every other field above.
			UCDetails.DataManager.Bindings.Add((IBindControl)_gCheckBoxWebPageIsDisplayed, "IsDisplayed");


			// Both states are set once here. Only the date range is set again later, each time the
			// check box's CheckedChanged fires.
			SetISO639_3Visibiliti();
			SetDaraRangeVisibiliti();

		}

		#endregion

		private void DataManager_OnRefresh(object sender, EventArgs e)
		{
			Restore();
		}

		/// <summary>
		/// Called only from OnInitialize, so the picker follows the language count at that moment.
		/// Example: one configured language (Count 1) hides both the label and the combo; two show
		/// them.
		/// </summary>
		private void SetISO639_3Visibiliti()
		{
			// The language picker is shown only when more than one language is configured.
			if (Environment.LanguageConfig.Count > 1)
			{
				_gLabelLanguage.Visible = true;
				_gComboBoxWebPageLanguage.Visible = true;
			}
			else
			{
				_gLabelLanguage.Visible = false;
				_gComboBoxWebPageLanguage.Visible = false;
			}
		}

		/// <summary>
		/// The display period can be edited only while the page is marked as displayed. The check
		/// runs at initialisation and again on every CheckedChanged.
		/// </summary>
		private void SetDaraRangeVisibiliti()
		{
			if (_gCheckBoxWebPageIsDisplayed.Checked)
			{
				this._gucDataRangeWebPageValid.Enabled = true;
			}
			else
			{
				this._gucDataRangeWebPageValid.Enabled = false;
			}
		}

		/// <summary>
		/// Reads DataManager.Current without a null check, so callers must have a current page.
		/// DoRestore and RestoreWebPageComponents both call it only inside such a check.
		/// </summary>
		private WebPageTemplate GetCurrentWebPageTemplate
		{
			get
			{
				if (_webPageTemplateDictionary == null)
				{
					// These caches are static, so they are shared by every instance of this tab.
					// They are built once, on first use, from the BLManager of whichever instance
					// gets there first, and are then looked up by ID.
					_webPageTemplateDictionary = new Gemini.Utility.Collections.Dictionary<WebPageTemplate>(UCDetails.BLManager.WebPageTemplate.Restore(),
						new Gemini.Utility.Collections.Dictionary<WebPageTemplate>.RestoreById(UCDetails.BLManager.WebPageTemplate.Restore),
						new Gemini.Utility.Collections.Dictionary<WebPageTemplate>.New(UCDetails.BLManager.WebPageTemplate.New));
				}

				// Looks up the current page's WebPageTemplateID in the shared cache. The cache was
				// built from the full template list together with the manager's Restore-by-ID and
				// New delegates.
				return _webPageTemplateDictionary.Restore(UCDetails.DataManager.Current.WebPageTemplateID);
			}
		}

		/// <summary>
		/// Follows the same pattern as GetCurrentWebPageTemplate, keyed by the current page's
		/// WebSiteID and cached in the second static dictionary.
		/// </summary>
		private WebSite GetCurrentWebSite
		{
			get
			{
				if (_webSiteTemplateDictionary == null)
				{
					_webSiteTemplateDictionary = new Gemini.Utility.Collections.Dictionary<WebSite>(UCDetails.BLManager.WebSite.Restore(),
						new Gemini.Utility.Collections.Dictionary<WebSite>.RestoreById(UCDetails.BLManager.WebSite.Restore),
						new Gemini.Utility.Collections.Dictionary<WebSite>.New(UCDetails.BLManager.WebSite.New));
				}

				return _webSiteTemplateDictionary.Restore(UCDetails.DataManager.Current.WebSiteID);
			}
		}


		#region DoRestore

		/// <summary>
		/// With no current page this does nothing, so the type text and slot rows from the previous
		/// page stay on screen.
		/// </summary>
		public override void DoRestore()
		{
			if(UCDetails.DataManager.Current != null)
			{
				// Shows the template name in the read-only type box before the slot list is
				// rebuilt.
				this._gTextBoxWebPageType.Text = this.GetCurrentWebPageTemplate.Name;
				RestoreWebPageComponents();
			}
		}

		#endregion

		/// <summary>
		/// Rebuilds the slot list from scratch. The stored components are loaded into a dictionary
		/// keyed by slot ID and matched, slot by slot, against the template's slot list. The group
		/// box is enabled only when at least one row passes the filter.
		/// </summary>
		private void RestoreWebPageComponents()
		{
			// The components are updated before the flag is redrawn, because UpdateComponentFlag
			// reads Current.IsComponentsValid.
			UCDetails.BLManager.WebPage.UpdateWebPageComponents(UCDetails.DataManager.Current);
			UpdateComponentFlag();

			_gListViewComponents.Items.Clear();
			// Checkboxes are on only while the rows are built. The method always ends with them
			// switched off.
			_gListViewComponents.CheckBoxes = true;

			if (UCDetails.DataManager.Current != null)
			{
				this._gGroupBoxWebPageComponents.Visible = true;

				// Keys are slot IDs. A slot whose ID is missing from this dictionary has no stored
				// record, and its content cell gets a null Tag.
				SortedDictionary<int, WebPageComponent> webPageComponentDictionary = UCDetails.BLManager.WebPageComponent.RestoreDictionary(UCDetails.DataManager.Current);
				// The slot list is built from the site, the page and its template together,
				// through the same BL manager.
				List<WebPageTemplateInfo> webPageTemplateInfoList = WebPageTemplateInfo.TemplatesList(UCDetails.BLManager, this.GetCurrentWebSite, UCDetails.DataManager.Current, this.GetCurrentWebPageTemplate);

				foreach (WebPageTemplateInfo webPageTemplateInfo in webPageTemplateInfoList)
				{
					// Slots with no SlotID, or whose ComponentName has no entry in
					// WebPageComponentsConfig, are not listed. The handlers can therefore use
					// SlotID.Value and WebPageComponentsConfig[ComponentName] for any row without
					// checking again.
					if (webPageTemplateInfo.SlotID != null && this.Environment.WebPageComponentsConfig.ContainsKey(webPageTemplateInfo.ComponentName))
					{
						// Each row has three cells: the item text (slot name), subitem 1 (slot
						// full name) and subitem 2 (content). The item and subitem 1 both carry
						// the WebPageTemplateInfo in Tag, and the handlers read it from the item.
						ListViewItem lvi = new ListViewItem();
						System.Windows.Forms.ListViewItem.ListViewSubItem lviSubItemComponentName = new System.Windows.Forms.ListViewItem.ListViewSubItem();
						System.Windows.Forms.ListViewItem.ListViewSubItem lviSubItemComponentID = new System.Windows.Forms.ListViewItem.ListViewSubItem();

						// With this false, the green or red of the content cell and the blue or
						// grey of the row can differ. When it is true, every subitem is drawn in
						// the item's colours.
						lvi.UseItemStyleForSubItems = false;
						lvi.Text = webPageTemplateInfo.SlotName;
						lvi.Tag = webPageTemplateInfo;

						lviSubItemComponentName.Text = webPageTemplateInfo.SlotFullName;
						lviSubItemComponentName.Tag = webPageTemplateInfo;

						// Only IsMandatory == true marks a slot mandatory. False or null leaves
						// the row in the list's default font with no tooltip.
						if (webPageTemplateInfo.IsMandatory == true)
						{
							lvi.Font = new Font(_gListViewComponents.Font, FontStyle.Bold);
							lvi.ToolTipText = this.Environment.Translator[UCDetails.TranslationNamespace, TranslationKeys.WebPageDetails.MandatoryComponent];
						}

						if (webPageComponentDictionary.ContainsKey(webPageTemplateInfo.SlotID.Value))
						{
							// The third subitem's Tag holds the slot's WebPageComponent. Every
							// handler reads it through
							// GetListViewComponentsCurrentWebPageComponent.
							lviSubItemComponentID.Tag = webPageComponentDictionary[webPageTemplateInfo.SlotID.Value];

							// Colour rules: own content is shown in dark green or dark red by
							// IsValid, and the row turns blue if fixed content also exists. With
							// only fixed content the row is grey and the cell colour follows
							// IsFixedValid. With neither, the cell shows "-".
							if (webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].ComponentID != null)
							{
								if (!string.IsNullOrEmpty(webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].Title))
								{
									// Text format is "Title (ID)", e.g. "Home (42)", or just the
									// ID when there is no title.
									lviSubItemComponentID.Text = string.Format("{0} ({1})", webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].Title, webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].ComponentID.ToString());
								}
								else
								{
									lviSubItemComponentID.Text = webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].ComponentID.ToString();
								}

								// Only IsValid == true gives dark green. A null IsValid is drawn
								// dark red, the same as false.
								if (webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].IsValid == true)
								{
									lviSubItemComponentID.ForeColor = Color.DarkGreen;
								}
								else
								{
									lviSubItemComponentID.ForeColor = Color.DarkRed;
								}

								if (webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].FixedComponentID != null)
								{
									lvi.ForeColor = Color.Blue;
								}
							}

							else if (webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].FixedComponentID != null)
							{
								lvi.ForeColor = Color.Gray;
								if (!string.IsNullOrEmpty(webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].FixedTitle))
								{
									lviSubItemComponentID.Text = string.Format("{0} ({1})", webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].FixedTitle, webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].FixedComponentID.ToString());
								}
								else
								{
									lviSubItemComponentID.Text = webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].FixedComponentID.ToString();
								}

								if (webPageComponentDictionary[webPageTemplateInfo.SlotID.Value].IsFixedValid == true)
								{
									lviSubItemComponentID.ForeColor = Color.DarkGreen;
								}
								else
								{
									lviSubItemComponentID.ForeColor = Color.DarkRed;
								}

							}

							else
							{
								// A record with neither ID still keeps its WebPageComponent in the
								// Tag set above, so Add and Find can later update this same record
								// through UpdateListViewLine.
								lviSubItemComponentID.Text = NO_WEBPAGE_COMPONENT;
							}
						}
						else
						{
							lviSubItemComponentID.Text = NO_WEBPAGE_COMPONENT;
							// A null Tag here means GetListViewComponentsCurrentWebPageComponent
							// returns null for this row.
							lviSubItemComponentID.Tag = null;
						}


						// Subitems are appended after the item text, so the order of these two
						// calls fixes indexes 1 and 2.
						lvi.SubItems.Add(lviSubItemComponentName);
						lvi.SubItems.Add(lviSubItemComponentID);

						_gListViewComponents.Items.Add(lvi);
					}
				}

				// Example: a template with three slots, none of which has a SlotID or a configured
				// ComponentName, leaves the list empty. The group is then visible but disabled.
				if (_gListViewComponents.Items.Count > 0)
				{
					this._gGroupBoxWebPageComponents.Enabled = true;
				}
				else
				{
					this._gGroupBoxWebPageComponents.Enabled = false;
				}
			}
			else
			{
				this._gGroupBoxWebPageComponents.Enabled = false;
			}
			_gListViewComponents.CheckBoxes = false;
		}

		/// <summary>
		/// Ustawienie komponentu zaznaczonego wiersza.
		/// </summary>
		private void SetListViewComponentsCurrentWebPageComponent(WebPageComponent WebPageComponent)
		{
			// These helpers assume a selected row; SelectedItems[0] throws when none is selected,
			// so every caller checks Count first. MultiSelect is off, so at most one row is
			// selected.
			_gListViewComponents.SelectedItems[0].SubItems[LIST_VIEW_COMPONENTS_CURRENT_WEBPAGECOMPONENT_INDEX].Tag = WebPageComponent;
		}

		/// <summary>
		/// Pobranie zaznaczonej komponentu.
		/// </summary>
		private WebPageComponent GetListViewComponentsCurrentWebPageComponent()
		{
			// Returns null both for a row whose slot had no stored record and for any Tag that is
			// not a WebPageComponent.
			return _gListViewComponents.SelectedItems[0].SubItems[LIST_VIEW_COMPONENTS_CURRENT_WEBPAGECOMPONENT_INDEX].Tag as WebPageComponent;
		}

		/// <summary>
		/// Zmiana nazwy.
		/// </summary>
		private void SetListViewComponentsCurrentWebPageComponentTitle(string Title)
		{
			// Changes only the content cell's text. Its colour and the row colour are set
			// separately by the callers.
			_gListViewComponents.SelectedItems[0].SubItems[LIST_VIEW_COMPONENTS_CURRENT_WEBPAGECOMPONENT_INDEX].Text = Title;
		}

		/// <summary>
		/// Zmiana koloru komponentu
		/// </summary>
		private void SetListViewComponentsCurrentWebPageComponentColor(Color Color)
		{
			_gListViewComponents.SelectedItems[0].SubItems[LIST_VIEW_COMPONENTS_CURRENT_WEBPAGECOMPONENT_INDEX].ForeColor = Color;
		}

		#region Wewnętrzne metody klasy

		#region Obsługa wewnętrznego modelu kolekcji
		/// <summary>
		/// ListViewComponents - podwójne kliknięcie obiektu otwiera 
		/// </summary>
		private void ListViewComponents_DoubleClick(object sender, EventArgs e)
		{
			// Chooses by the selected row's component: own ComponentID first, then
			// FixedComponentID, otherwise the add window. When both IDs exist, the own content is
			// the one opened.
			if (_gListViewComponents.SelectedItems.Count > 0)
			{
				WebPageTemplateInfo webPageTemplateInfo = _gListViewComponents.SelectedItems[0].Tag as WebPageTemplateInfo;
				WebPageComponent webPageComponent = GetListViewComponentsCurrentWebPageComponent();

				if (webPageComponent != null && webPageComponent.ComponentID != null)
				{
					// Existing content is opened with the ControlEdit access in View mode. A slot
					// with no content at all falls through to ControlAdd below.
					Param param = new Param(ShowMode.View);

					// The stored IDs are set first, and ObjectID is overwritten with the chosen
					// version's ID before the window opens.
					param.ObjectID = webPageComponent.ComponentID;//obiekt
					param.ClientID = webPageComponent.ComponentClientID;//lista

                    // A new BLConnect is made for each open. c1 serves only to give the
                    // ContentUnique shared by the language variants and its own Status for the
                    // fallback.
                    BLConnect blConnect = new BLConnect(Environment);
                    Content c1 = blConnect.ContentManager.Restore(webPageComponent.ComponentID);

                    // The content to open is chosen by version across all language variants
                    // sharing c1.ContentUnique. First the highest Version whose Status is 99 or 10
                    // is taken. If there is none and c1 itself has Status 0, the highest Version
                    // of any status is taken instead. Example: variants at versions 1 (status 10),
                    // 2 (status 99) and 3 (status 0) give 2. If no variant has status 99 or 10, c1
                    // has status 0 and the variants are at versions 1 and 4, the result is 4.
                    // Otherwise lastVersion stays 0 and is passed to Restore as it is.
                    int lastVersion = 0;
                    foreach (Content c in blConnect.ContentManager.RestoreForAllLanguages(c1.ContentUnique))
                        if ((c.Status == 99 || c.Status == 10) && c.Version > lastVersion) lastVersion = c.Version;
                    if (lastVersion == 0)
                    {
                        if (c1.Status == 0)
                            foreach (Content c in blConnect.ContentManager.RestoreForAllLanguages(c1.ContentUnique))
                                if (c.Version > lastVersion) lastVersion = c.Version;
                    }

                    Content content = blConnect.ContentManager.Restore(c1.ContentUnique, lastVersion);
                    // This replaces the stored component ID set above, so the editor opens the
                    // version picked here rather than the one the slot refers to.
                    param.ObjectID = content.ID;

					// Plugin name and access both come from WebPageComponentsConfig under the
					// slot's ComponentName. The row filter in RestoreWebPageComponents guarantees
					// that the key exists.
					Environment.WindowsHandler.Show(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].PlugInName,
						new AccessDescription(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].ControlEdit),
						param);
				}
				else if (webPageComponent != null && webPageComponent.FixedComponentID != null)
				{
					// Fixed content opens like own content, but the client ID is still taken from
					// ComponentClientID, since the record has no separate client field for fixed
					// content.
					Param param = new Param(ShowMode.View);

					param.ObjectID = webPageComponent.FixedComponentID;//obiekt
					param.ClientID = webPageComponent.ComponentClientID;//lista

                    BLConnect blConnect = new BLConnect(Environment);
                    Content c1 = blConnect.ContentManager.Restore(webPageComponent.FixedComponentID);

                    // The same version choice as for own content, applied to the fixed component.
                    int lastVersion = 0;
                    foreach (Content c in blConnect.ContentManager.RestoreForAllLanguages(c1.ContentUnique))
                        if ((c.Status == 99 || c.Status == 10) && c.Version > lastVersion) lastVersion = c.Version;
                    if (lastVersion == 0)
                    {
                        if (c1.Status == 0)
                            foreach (Content c in blConnect.ContentManager.RestoreForAllLanguages(c1.ContentUnique))
                                if (c.Version > lastVersion) lastVersion = c.Version;
                    }

                    Content content = blConnect.ContentManager.Restore(c1.ContentUnique, lastVersion);
                    param.ObjectID = content.ID;

					Environment.WindowsHandler.Show(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].PlugInName,
						new AccessDescription(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].ControlEdit),
						param);
				}
				else
				{
					// Empty slot. The client comes from the stored record when there is one,
					// otherwise from the template's ClientID, and the window opens with ControlAdd
					// rather than ControlEdit.
					Param param = new Param(ShowMode.View);
					param.ClientID = webPageComponent != null ? webPageComponent.ComponentClientID : webPageTemplateInfo.ClientID;//komponent - (obiekt podzielony na lis klientów)

					// The following steps run only when Show returns a non-null result. The add
					// window's output is then read from the same param object.
					if (Environment.WindowsHandler.Show(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].PlugInName,
						new AccessDescription(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].ControlAdd),
						param) != null)
					{
						// The add window reports the new object through param. A record for the
						// slot is saved only when the object, the client and the slot are all
						// known. The row then shows the ID alone, with no title.
						if (param.ObjectID != null && param.ClientID != null && webPageTemplateInfo.SlotID != null)
						{
							// Save builds the slot's record from the page, slot ID, object and
							// client. Its return value replaces the content cell's Tag, so later
							// menu actions on this row find the saved record.
							SetListViewComponentsCurrentWebPageComponent(UCDetails.BLManager.WebPageComponent.Save(UCDetails.DataManager.Current, webPageTemplateInfo.SlotID.Value, param.ObjectID, param.ClientID));
							SetListViewComponentsCurrentWebPageComponentTitle(param.ObjectID.ToString());
						}
					}
				}

			}
		}



		
		/// <summary>
		/// ContextMenuStripComponents - metoda opakowująca typy przed wyświetleniem listview komponentów
		/// </summary>
		private void ContextMenuStripComponents_Opening(object sender, CancelEventArgs e)
		{
			ContextMenuStrip strip = sender as ContextMenuStrip;

			// The menu is rebuilt on every opening so its entries match the row selected at that
			// moment.
			strip.Items.Clear();

			if (_gListViewComponents.SelectedItems.Count > 0)
			{
				WebPageComponent webPageComponent = GetListViewComponentsCurrentWebPageComponent();

				// Add is always offered when a row is selected. Its label is translated through
				// the plugin's name, not the details translation namespace.
				ToolStripMenuItem stripMenuItemAddNewComponentObject = new ToolStripMenuItem(this.Environment.Translator[this.Plugin.Name, TranslationKeys.WebPageTree.ComponentAdd], Resources.Add_16);
				stripMenuItemAddNewComponentObject.Click += new EventHandler(StripMenuItemAddNewComponentObject_Click);
				strip.Items.Add(stripMenuItemAddNewComponentObject);

				// Edit is offered for own or fixed content. Remove is offered only for own
				// content, so fixed content cannot be cleared from this menu.
				if (webPageComponent != null && (webPageComponent.ComponentID != null || webPageComponent.FixedComponentID != null))
				{
					ToolStripMenuItem stripMenuItemChangeComponentObject = new ToolStripMenuItem(this.Environment.Translator[this.Plugin.Name, TranslationKeys.WebPageTree.ComponentEdit], Resources.Edit_16);
					stripMenuItemChangeComponentObject.Click += new EventHandler(StripMenuItemEditComponentObject_Click);
					strip.Items.Add(stripMenuItemChangeComponentObject);
				}

				// Find, which lets the user pick existing content, is also offered for every
				// selected row, empty or not.
				ToolStripMenuItem stripMenuItemFindComponentObject = new ToolStripMenuItem(this.Environment.Translator[this.Plugin.Name, TranslationKeys.WebPageTree.ComponentAddExisting], Resources.Relationship_Add_16);
				stripMenuItemFindComponentObject.Click += new EventHandler(StripMenuItemFindComponentObject_Click);
				strip.Items.Add(stripMenuItemFindComponentObject);

				if (webPageComponent != null && webPageComponent.ComponentID != null)
				{
					ToolStripMenuItem stripMenuItemRemoveComponentObject = new ToolStripMenuItem(this.Environment.Translator[this.Plugin.Name, TranslationKeys.WebPageTree.ComponentRemove], Resources.Delete_16);
					stripMenuItemRemoveComponentObject.Click += new EventHandler(StripMenuItemRemoveComponentObject_Click);
					strip.Items.Add(stripMenuItemRemoveComponentObject);
				}

				e.Cancel = false;
			}
			else
			{
				// With no row selected, the menu is not shown at all rather than shown empty.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// ContextMenuStripComponents -StripMenuItemAddNewComponentObject 
		/// </summary>
		private void StripMenuItemAddNewComponentObject_Click(object sender, EventArgs e)
		{
			// Opens the plugin's add window for the slot. When Show returns non-null, it writes
			// the returned object into the row's existing record.
			if (_gListViewComponents.SelectedItems.Count > 0)
			{
				WebPageTemplateInfo webPageTemplateInfo = _gListViewComponents.SelectedItems[0].Tag as WebPageTemplateInfo;
				WebPageComponent webPageComponent = GetListViewComponentsCurrentWebPageComponent();

				Param param = new Param(ShowMode.View);
				// Add and Find use the template's ClientID. Opening by double click uses the
				// component's ComponentClientID.
				param.ClientID = webPageTemplateInfo.ClientID;

				if (Environment.WindowsHandler.Show(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].PlugInName,
					new AccessDescription(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].ControlAdd),
					param) != null)
				{
					// UpdateListViewLine writes nothing when webPageComponent is null or when the
					// window left ObjectID or ClientID null.
					UpdateListViewLine(webPageComponent, param);
				}
			}
		}

		/// <summary>
		/// ContextMenuStripComponents -StripMenuItemEditComponentObject
		/// </summary>
		private void StripMenuItemEditComponentObject_Click(object sender, EventArgs e)
		{
			// Edits own content when present, otherwise fixed content, prefilling ID, client,
			// title and validity from the record. Neither branch runs without a ComponentClientID,
			// even when an ID exists.
			if (_gListViewComponents.SelectedItems.Count > 0)
			{
				WebPageTemplateInfo webPageTemplateInfo = _gListViewComponents.SelectedItems[0].Tag as WebPageTemplateInfo;
				WebPageComponent webPageComponent = GetListViewComponentsCurrentWebPageComponent();

				if (webPageComponent != null)
				{
					if (webPageComponent.ComponentID != null && webPageComponent.ComponentClientID != null)
					{
						Param param = new Param(ShowMode.View);
						param.ObjectID = webPageComponent.ComponentID;
						param.ClientID = webPageComponent.ComponentClientID;
						param.ObjectTitle = webPageComponent.Title;
						param.IsObjectValid = webPageComponent.IsValid;

						if (Environment.WindowsHandler.Show(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].PlugInName,
							new AccessDescription(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].ControlEdit),
							param) != null)
						{
							UpdateListViewLine(webPageComponent, param);
						}
					}
					else if (webPageComponent.FixedComponentID != null && webPageComponent.ComponentClientID != null)
					{
						Param param = new Param(ShowMode.View);
						param.ObjectID = webPageComponent.FixedComponentID;
						param.ClientID = webPageComponent.ComponentClientID;
						param.ObjectTitle = webPageComponent.FixedTitle;
						param.IsObjectValid = webPageComponent.IsFixedValid;

						if (Environment.WindowsHandler.Show(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].PlugInName,
							new AccessDescription(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].ControlEdit),
							param) != null)
						{
							// The result goes through UpdateListViewLine, which sets ComponentID.
							// So whatever the window returns here is stored as the slot's own
							// content, not its fixed content.
							UpdateListViewLine(webPageComponent, param);
						}
					}
				}
			}
		}

		/// <summary>
		/// ContextMenuStripComponents -StripMenuItemFindComponentObject
		/// </summary>
		private void StripMenuItemFindComponentObject_Click(object sender, EventArgs e)
		{
			// Opens the plugin's list window for the slot and afterwards reads any pick back from
			// param.
			if (_gListViewComponents.SelectedItems.Count > 0)
			{
				WebPageTemplateInfo webPageTemplateInfo = _gListViewComponents.SelectedItems[0].Tag as WebPageTemplateInfo;
				WebPageComponent webPageComponent = GetListViewComponentsCurrentWebPageComponent();

				// Select mode, unlike the View mode the other handlers pass.
				Param param = new Param(ShowMode.Select);
				param.ClientID = webPageTemplateInfo.ClientID;

				Environment.WindowsHandler.Show(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].PlugInName,
					new AccessDescription(this.Environment.WebPageComponentsConfig[webPageTemplateInfo.ComponentName].ControlList),
					param);

                // The return value of Show is ignored here. A pick is detected only by the list
                // window having filled param.ObjectID.
                if (param.ObjectID != null)
                {
                    BLConnect blConnect = new BLConnect(Environment);
                    Content c1 = blConnect.ContentManager.Restore(param.ObjectID);

                    // The same version choice again. Here the ID returned by the list window is
                    // replaced by the picked version's ID before it is written to the slot.
                    int lastVersion = 0;
                    foreach (Content c in blConnect.ContentManager.RestoreForAllLanguages(c1.ContentUnique))
                        if ((c.Status == 99 || c.Status == 10) && c.Version > lastVersion) lastVersion = c.Version;
                    if (lastVersion == 0)
                    {
                        if (c1.Status == 0)
                            foreach (Content c in blConnect.ContentManager.RestoreForAllLanguages(c1.ContentUnique))
                                if (c.Version > lastVersion) lastVersion = c.Version;
                    }

                    Content content = blConnect.ContentManager.Restore(c1.ContentUnique, lastVersion);
                    param.ObjectID = content.ID;
                }


				// ClientID was preset from the template. So this write depends on the list window
				// having set ObjectID and on the template's ClientID being non-null.
				if (param.ObjectID != null && param.ClientID != null)
				{
					UpdateListViewLine(webPageComponent, param);
				}
			}
		}

		/// <summary>
		/// ContextMenuStripComponents -StripMenuItemRemoveComponentObject
		/// </summary>
		private void StripMenuItemRemoveComponentObject_Click(object sender, EventArgs e)
		{
			// Clears the slot's own content through the BL manager and redraws only the selected
			// row, without rebuilding the list.
			if (_gListViewComponents.SelectedItems.Count > 0)
			{
				object tag = _gListViewComponents.SelectedItems[0].Tag;
				WebPageComponent webPageComponent = GetListViewComponentsCurrentWebPageComponent();

				// When Clear returns false, nothing else happens. The row text, colours and flags
				// stay as they were.
				if (UCDetails.BLManager.WebPageComponent.Clear(webPageComponent))
				{
					// After clearing, a row that still has fixed content falls back to showing it,
					// using the same text and colours as RestoreWebPageComponents. Otherwise it
					// shows "-".
					if (webPageComponent.FixedComponentID != null)
					{
						if (!string.IsNullOrEmpty(webPageComponent.FixedTitle))
						{
							SetListViewComponentsCurrentWebPageComponentTitle(string.Format("{0} ({1})", webPageComponent.FixedTitle, webPageComponent.FixedComponentID));
						}
						else
						{
							SetListViewComponentsCurrentWebPageComponentTitle(webPageComponent.FixedComponentID.ToString());
						}

						if (webPageComponent.IsFixedValid == true)
						{
							SetListViewComponentsCurrentWebPageComponentColor(Color.DarkGreen);
						}
						else
						{
							SetListViewComponentsCurrentWebPageComponentColor(Color.DarkRed);
						}
						// The row is drawn grey, as RestoreWebPageComponents does for fixed-only
						// slots.
						_gListViewComponents.SelectedItems[0].ForeColor = Color.Gray;
					}
					else
					{
						SetListViewComponentsCurrentWebPageComponentTitle(NO_WEBPAGE_COMPONENT);
					}

					// Validity of the whole page is recomputed after every change to a slot, so
					// the group flag and the tree icon follow it.
					UCDetails.BLManager.WebPage.UpdateIsComponentsValid(UCDetails.DataManager.Current);
					UpdateComponentFlag();
				}
			}
		}

		/// <summary>
		/// Nothing is written unless the component exists and the window returned both an object ID
		/// and a client ID. The new values are persisted through Update before the row is redrawn.
		/// </summary>
		private void UpdateListViewLine(WebPageComponent WebPageComponent, Param Param)
		{
			if (WebPageComponent != null && Param != null)
			{
                    
                    
                    if (Param.ObjectID != null && Param.ClientID != null)
				{
					// IsValid and Title are overwritten with whatever the window left in param,
					// alongside the new object and client IDs.
					WebPageComponent.ComponentID = Param.ObjectID;
					WebPageComponent.IsValid = Param.IsObjectValid;
					WebPageComponent.Title = Param.ObjectTitle;
					WebPageComponent.ComponentClientID = Param.ClientID;

					UCDetails.BLManager.WebPageComponent.Update(WebPageComponent);

					// Example: Title "News" and ComponentID 7 give "News (7)". An empty or null
					// title gives just "7".
					if (!string.IsNullOrEmpty(WebPageComponent.Title))
					{
						SetListViewComponentsCurrentWebPageComponentTitle(string.Format("{0} ({1})", WebPageComponent.Title, WebPageComponent.ComponentID));
					}
					else
					{
						SetListViewComponentsCurrentWebPageComponentTitle(WebPageComponent.ComponentID.ToString());
					}

					if (WebPageComponent.IsValid == true)
					{
						// Index 2 is the same content column as
						// LIST_VIEW_COMPONENTS_CURRENT_WEBPAGECOMPONENT_INDEX.
						_gListViewComponents.SelectedItems[0].SubItems[2].ForeColor = Color.DarkGreen;
					}
					else
					{
						_gListViewComponents.SelectedItems[0].SubItems[2].ForeColor = Color.DarkRed;
					}

					// The same page-validity refresh as after Remove, so the group flag and the
					// tree icon follow the new slot state.
					UCDetails.BLManager.WebPage.UpdateIsComponentsValid(UCDetails.DataManager.Current);
					UpdateComponentFlag();
				}
			}
		}
		#endregion

		/// <summary>
		/// Redraws the components group's caption flag and, when a node is linked, its tree icon
		/// from the current page's IsComponentsValid. It does nothing when there is no current
		/// page.
		/// </summary>
		internal void UpdateComponentFlag()
		{
			if (UCDetails.DataManager.Current != null)
			{
				// Only true gives the green flag. False and null both show red.
				if (UCDetails.DataManager.Current.IsComponentsValid == true)
				{
					_gGroupBoxWebPageComponents.CaptionImage = Resources.Status_Flag_Green;
				}
				else
				{
					_gGroupBoxWebPageComponents.CaptionImage = Resources.Status_Flag_Red;
				}

				// The tree icon is refreshed only when a node was assigned. AssociateWebPageTree
				// must then be set as well, since it is used without a check.
				if (_associateTreeNode != null)
				{
					// The icon index is asked from the linked tree for the current page, so the
					// node icon follows whatever rule the tree applies.
					_associateTreeNode.ImageIndex = _associateWebPageTree.GetWebPageIconIndex(UCDetails.DataManager.Current);
				}
			}
		}
		#endregion

		#region Property

		/// <summary>
		/// Keeps the date range's enabled state in step with the check box on every change after
		/// initialisation.
		/// </summary>
		private void CheckBoxWebPageIsDisplayed_CheckedChanged(object sender, EventArgs e)
		{
			SetDaraRangeVisibiliti();
		}

		#endregion

	}




}
