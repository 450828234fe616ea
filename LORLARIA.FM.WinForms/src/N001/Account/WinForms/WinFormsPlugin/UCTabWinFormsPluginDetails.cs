/*
 * A details tab that shows a record's name, description, module and index inside the host details
 * control. The constructor builds the layout. OnInitialize then binds four boxes through the
 * host's DataManager to Name, Description, ClientID and ObjectID. DoRestore writes the module's
 * description into an unbound box, looking it up by ClientID in a static cache shared by all
 * instances. UCDetails must return a UCWinFormsPluginDetails before OnInitialize or DoRestore
 * runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Utility;
using Gemini.Core.WinForms.Controls;
using MSDN.Html.Editor;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.WinFormsPlugin
{
    using Client = LORLARIA.FM.N001.Account.BL.BO.Client;
	public class UCTabWinFormsPluginDetails : TabPageContainerControl
	{
		private IContainer components;
		private GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
		private GLabel _gLabelName;
		private GLabel _gLabelDescription;
		private GGroupBox _gGroupBoxWebPageDetails;
		private GTableLayoutPanel gTableLayoutPanel2;
		private GTextBox _gTextBoxName;
		private GTextBox _gTextBoxDescription;
		private GLabel _gLabelClient;
		private GTextBox _gTextBoxClient;
		private GTextBox _gTextBoxClientID;
		private GLabel _gLabelObjectID;
		private GTextBox _gTextBoxObjectID;
        /// <summary>
        /// Shared by every instance and filled on first lookup; nothing in this class clears it, so
        /// later module changes are not picked up.
        /// </summary>
        private static Gemini.Utility.Collections.Dictionary<Client> _dictionaryClient = null; 

		#region Constructor

		/// <summary>
		/// Every control made in InitializeComponent receives the components container in its
		/// constructor, so disposing that container here releases all of them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The outer single-column table holds the group box. Inside it, a three-column table has a
		/// fixed 150-pixel label column and two 50% columns. Name and description span both wide
		/// columns, while the module name and module id boxes share row 2.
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
            this._gLabelClient = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxClient = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxClientID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelObjectID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxObjectID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClientID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxObjectID.Properties)).BeginInit();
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
            this._gGroupBoxWebPageDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxWebPageDetails.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxWebPageDetails.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxWebPageDetails.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxWebPageDetails.AutoSize = true;
            this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
            this._gGroupBoxWebPageDetails.ShowCaption = false;
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 108);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 3;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelName, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxName, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDescription, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxDescription, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelClient, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxClient, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxClientID, 2, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelObjectID, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxObjectID, 1, 3);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 4;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 104);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelName.Location = new System.Drawing.Point(111, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(36, 13);
            this._gLabelName.TabIndex = 0;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gTableLayoutPanel2.SetColumnSpan(this._gTextBoxName, 2);
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxName.Properties.ReadOnly = true;
            this._gTextBoxName.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxName.TabIndex = 1;
            // 
            // _gLabelDescription
            // 
            this._gLabelDescription.AllowHtmlString = true;
            this._gLabelDescription.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDescription.Location = new System.Drawing.Point(122, 32);
            this._gLabelDescription.Name = "_gLabelDescription";
            this._gLabelDescription.Size = new System.Drawing.Size(25, 13);
            this._gLabelDescription.TabIndex = 12;
            this._gLabelDescription.Text = "Opis:";
            // 
            // _gTextBoxDescription
            // 
            this._gTextBoxDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gTableLayoutPanel2.SetColumnSpan(this._gTextBoxDescription, 2);
            this._gTextBoxDescription.EditValue = "";
            this._gTextBoxDescription.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxDescription.Integer = null;
            this._gTextBoxDescription.Location = new System.Drawing.Point(153, 29);
            this._gTextBoxDescription.Long = null;
            this._gTextBoxDescription.Name = "_gTextBoxDescription";
            this._gTextBoxDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxDescription.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxDescription.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxDescription.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxDescription.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxDescription.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxDescription.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxDescription.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxDescription.Size = new System.Drawing.Size(624, 20);
            this._gTextBoxDescription.TabIndex = 31;
            // 
            // _gLabelClient
            // 
            this._gLabelClient.AllowHtmlString = true;
            this._gLabelClient.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelClient.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelClient.Location = new System.Drawing.Point(114, 58);
            this._gLabelClient.Name = "_gLabelClient";
            this._gLabelClient.Size = new System.Drawing.Size(33, 13);
            this._gLabelClient.TabIndex = 32;
            this._gLabelClient.Text = "Moduł:";
            // 
            // _gTextBoxClient
            // 
            this._gTextBoxClient.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxClient.EditValue = "";
            this._gTextBoxClient.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxClient.Integer = null;
            this._gTextBoxClient.Location = new System.Drawing.Point(153, 55);
            this._gTextBoxClient.Long = null;
            this._gTextBoxClient.Name = "_gTextBoxClient";
            this._gTextBoxClient.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxClient.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxClient.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxClient.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxClient.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxClient.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxClient.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxClient.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxClient.Properties.ReadOnly = true;
            this._gTextBoxClient.Size = new System.Drawing.Size(309, 20);
            this._gTextBoxClient.TabIndex = 33;
            // 
            // _gTextBoxClientID
            // 
            this._gTextBoxClientID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxClientID.EditValue = "";
            this._gTextBoxClientID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxClientID.Integer = null;
            this._gTextBoxClientID.Location = new System.Drawing.Point(468, 55);
            this._gTextBoxClientID.Long = null;
            this._gTextBoxClientID.Name = "_gTextBoxClientID";
            this._gTextBoxClientID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxClientID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxClientID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxClientID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxClientID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxClientID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxClientID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxClientID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxClientID.Properties.ReadOnly = true;
            this._gTextBoxClientID.Size = new System.Drawing.Size(309, 20);
            this._gTextBoxClientID.TabIndex = 34;
            // 
            // _gLabelObjectID
            // 
            this._gLabelObjectID.AllowHtmlString = true;
            this._gLabelObjectID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelObjectID.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelObjectID.Location = new System.Drawing.Point(111, 84);
            this._gLabelObjectID.Name = "_gLabelObjectID";
            this._gLabelObjectID.Size = new System.Drawing.Size(36, 13);
            this._gLabelObjectID.TabIndex = 35;
            this._gLabelObjectID.Text = "Indeks:";
            // 
            // _gTextBoxObjectID
            // 
            this._gTextBoxObjectID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxObjectID.EditValue = "";
            this._gTextBoxObjectID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._gTextBoxObjectID.Integer = null;
            this._gTextBoxObjectID.Location = new System.Drawing.Point(153, 81);
            this._gTextBoxObjectID.Long = null;
            this._gTextBoxObjectID.Name = "_gTextBoxObjectID";
            this._gTextBoxObjectID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxObjectID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxObjectID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxObjectID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxObjectID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxObjectID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxObjectID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxObjectID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxObjectID.Properties.ReadOnly = true;
            this._gTextBoxObjectID.Size = new System.Drawing.Size(309, 20);
            this._gTextBoxObjectID.TabIndex = 36;
            // 
            // UCTabWinFormsPluginDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabWinFormsPluginDetails";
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
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxClientID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxObjectID.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		public UCTabWinFormsPluginDetails()
		{
			InitializeComponent();
			// Set after InitializeComponent so the tab fills its host rather than keeping the
			// designer's 790 by 210 size.
			Dock = DockStyle.Fill;
		}

		#endregion

		#region Properties

		protected UCWinFormsPluginDetails UCDetails
		{
            // Throws InvalidCastException if the host details control is another type.
            get { return (UCWinFormsPluginDetails)this.UCBODetails; }
		}

		#endregion

		#region Methods

		protected override void OnInitialize()
		{
			base.OnInitialize();

            // Each binding pairs a box with a property of the current record and the label beside
            // it.
            UCDetails.DataManager.Bindings.Add(_gTextBoxName, "Name", _gLabelName);
            UCDetails.DataManager.Bindings.Add(_gTextBoxDescription, "Description", _gLabelDescription);
            // Only the module id is bound; its name is resolved separately by GetClient.
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxClientID, "ClientID", this._gLabelClient);
            UCDetails.DataManager.Bindings.Add(this._gTextBoxObjectID, "ObjectID", this._gLabelObjectID);
		}

		public override void DoRestore()
		{
            // The module name box has no binding, so it is filled here on each restore.
            this._gTextBoxClient.Text = this.GetClient();
		}

        protected string GetClient()
        {
            if (this.UCDetails.DataManager.Current != null)
            {
                if (this.UCDetails.DataManager.Current.ClientID != null)
                {
                    // Built lazily so the module list loads only once a record with a module id is
                    // shown.
                    if (_dictionaryClient == null)
                    {
                        // The cache is seeded with the list from Restore(), and the module BL's
                        // Restore and New methods are passed in as delegates.
                        _dictionaryClient = new Gemini.Utility.Collections.Dictionary<Client>(
                            this.UCDetails.BLAccount.Client.Restore(), this.UCDetails.BLAccount.Client.Restore, this.UCDetails.BLAccount.Client.New);
                    }
                    return _dictionaryClient.Restore(this.UCDetails.DataManager.Current.ClientID.Value).Description;
                }
            }

            // Empty text when no record is selected or the record has no module id.
            return string.Empty;
        }

		#endregion
	}
}
