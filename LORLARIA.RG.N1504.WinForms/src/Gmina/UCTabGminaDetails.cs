/*
 * Shows and edits one gmina record held by the hosting details control's DataManager, in a tab
 * page. OnInitialize fills three category combos from the BLRankingGmin categorization and binds
 * the name, population, vote-count and IsActive editors to record properties. DoRestore copies the
 * current record's three category IDs into the combos, and DoSave writes them back. Every record
 * access goes through UCDetails, which casts the base UCBODetails, so the tab needs a
 * UCGminaDetails host. InitializeComponent builds two stacked group boxes, and the name and
 * vote-count boxes in them are read-only.
 */
#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Gemini.Core.BL;
using LORLARIA.RG.N1504.BL;
using static LORLARIA.RG.N1504.BL.Dictionary;

#endregion

namespace LORLARIA.RG.N1504.WinForms.Gmina
{
    /// <summary>
    /// charakterystyka gminy <see cref="PI.RG.BL.Gmina"/>
    /// </summary>
    public class UCTabGminaDetails : FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        /// <summary>
        /// Owns the designer-created components passed to each control's constructor and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        /// <summary>
        /// Five-row grid inside the first group box with a fixed 150-pixel label column. Rows are,
        /// in order: name, gmina type, voivodeship, powiat, population.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelWojewodztwo;
        /// <summary>
        /// Holds a category ID that DoRestore and DoSave exchange with the record's WojewodztwoID.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GComboBoxCategory _gComboBoxCategoryWojewodztwo;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelRodzajGminy;
        private Gemini.Core.WinForms.Controls.GComboBoxCategory _gComboBoxCategoryRodzajGminy;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelPowiat;
        private Gemini.Core.WinForms.Controls.GComboBoxCategory _gComboBoxCategoryPowiat;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxAddress;
        /// <summary>
        /// Two-row grid in the "Głosowanie" group box: IsActive checkbox on row 0, vote count on
        /// row 1.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelDaneTeleadresowe;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsActive;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelLiczbaGlosow;
        /// <summary>
        /// Read-only in the designer, so its bound LiczbaGlosow value is shown but not typed in.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxLiczbaGlosow;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsActive;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelLudnosc;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxLudnosc;

        public UCTabGminaDetails()
        {
            // Creates every control field; OnInitialize, DoRestore and DoSave dereference them, so
            // this call must come first.
            this.InitializeComponent();
            // Set after InitializeComponent so that the whole tab fills its container.
            this.Dock = DockStyle.Fill;
        }

        protected UCGminaDetails UCDetails
        {
            // Throws InvalidCastException if the hosting details control is not a UCGminaDetails.
            get { return (UCGminaDetails)UCBODetails; }
        }

        /// <summary>
        /// Inicjalizacja
        /// </summary>
        protected override void OnInitialize()
        {
            // Runs the base initialization before the combos and bindings below use UCDetails.
            base.OnInitialize();

            // categoryzacja

            _gComboBoxCategoryWojewodztwo.Initialize(UCDetails.BLRankingGmin.Categorizatoin, Category.Wojewodztwo, false, false);
            // Each combo draws its items from the shared categorization for its own Category; the
            // selected item is set later, in DoRestore.
            _gComboBoxCategoryRodzajGminy.Initialize(UCDetails.BLRankingGmin.Categorizatoin, Category.RodzajGminy, false, false);
            _gComboBoxCategoryPowiat.Initialize(UCDetails.BLRankingGmin.Categorizatoin, Category.Powiat, false, false);

            // powiazanie z bindList
            UCDetails.DataManager.Bindings.Add(_gTextBoxName, "Nazwa", _gLabelName);
            // The property names are plain strings and must match the properties of the current
            // record; each editor is registered together with its label.
            UCDetails.DataManager.Bindings.Add(_gTextBoxLudnosc, "Ludnosc", _gLabelLudnosc);
            UCDetails.DataManager.Bindings.Add(_gTextBoxLiczbaGlosow, "LiczbaGlosow", _gLabelLiczbaGlosow);
            UCDetails.DataManager.Bindings.Add(_gCheckBoxIsActive, "IsActive", _gLabelIsActive);

        }

        /// <summary>
        /// Przywraca wartość na kontrolce
        /// </summary>
        public override void DoRestore()
        {
            // With no current record the combos are left untouched and keep showing whatever
            // values they held before.
            if (UCDetails.DataManager.Current != null)
            {
                // Each Value is set straight from the record's ID property, so the combo shows the
                // matching category from its Initialize list.
                _gComboBoxCategoryWojewodztwo.Value = UCDetails.DataManager.Current.WojewodztwoID;
                _gComboBoxCategoryRodzajGminy.Value = UCDetails.DataManager.Current.RodzajGminyID;
                _gComboBoxCategoryPowiat.Value = UCDetails.DataManager.Current.PowiatID;
            }
        }

        /// <summary>
        /// Zapisuje wartość z kontrolki
        /// </summary>
        public override bool DoSave()
        {
            // The three category IDs are not part of the DataManager bindings, so they are copied
            // back by hand; a new category combo needs a line here and one in DoRestore.
            UCDetails.DataManager.Current.WojewodztwoID = _gComboBoxCategoryWojewodztwo.Value;
            // Dereferences Current without the check DoRestore makes, so a null Current throws
            // NullReferenceException here.
            UCDetails.DataManager.Current.PowiatID = _gComboBoxCategoryPowiat.Value;
            UCDetails.DataManager.Current.RodzajGminyID = _gComboBoxCategoryRodzajGminy.Value;

            // Always reports success, whatever the combos hold.
            return true;
        }


        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose, not on finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases so the base control releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this.components);
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox( this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this.components);
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel( this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox( this.components);
            this._gLabelWojewodztwo = new Gemini.Core.WinForms.Controls.GLabel( this.components);
            this._gComboBoxCategoryWojewodztwo = new Gemini.Core.WinForms.Controls.GComboBoxCategory( this.components);
            this._gLabelRodzajGminy = new Gemini.Core.WinForms.Controls.GLabel( this.components);
            this._gComboBoxCategoryRodzajGminy = new Gemini.Core.WinForms.Controls.GComboBoxCategory( this.components);
            this._gLabelPowiat = new Gemini.Core.WinForms.Controls.GLabel( this.components);
            this._gLabelLudnosc = new Gemini.Core.WinForms.Controls.GLabel( this.components);
            this._gComboBoxCategoryPowiat = new Gemini.Core.WinForms.Controls.GComboBoxCategory( this.components);
            this._gTextBoxLudnosc = new Gemini.Core.WinForms.Controls.GTextBox( this.components);
            this._gGroupBoxAddress = new Gemini.Core.WinForms.Controls.GGroupBox( this.components);
            this._gTableLayoutPanelDaneTeleadresowe = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this.components);
            this._gLabelIsActive = new Gemini.Core.WinForms.Controls.GLabel( this.components);
            this._gLabelLiczbaGlosow = new Gemini.Core.WinForms.Controls.GLabel( this.components);
            this._gTextBoxLiczbaGlosow = new Gemini.Core.WinForms.Controls.GTextBox( this.components);
            this._gCheckBoxIsActive = new Gemini.Core.WinForms.Controls.GCheckBox( this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)( this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)( this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( this._gComboBoxCategoryWojewodztwo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( this._gComboBoxCategoryRodzajGminy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( this._gComboBoxCategoryPowiat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( this._gTextBoxLudnosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( this._gGroupBoxAddress)).BeginInit();
            this._gGroupBoxAddress.SuspendLayout();
            this._gTableLayoutPanelDaneTeleadresowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)( this._gTextBoxLiczbaGlosow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( this._gCheckBoxIsActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxAddress, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 3;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 325);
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
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 134);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelName, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxName, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelWojewodztwo, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gComboBoxCategoryWojewodztwo, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelRodzajGminy, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gComboBoxCategoryRodzajGminy, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelPowiat, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelLudnosc, 0, 4);
            this.gTableLayoutPanel2.Controls.Add(this._gComboBoxCategoryPowiat, 1, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxLudnosc, 1, 4);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 5;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 130);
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
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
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
            // _gLabelWojewodztwo
            // 
            this._gLabelWojewodztwo.AllowHtmlString = true;
            this._gLabelWojewodztwo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelWojewodztwo.Location = new System.Drawing.Point(75, 58);
            this._gLabelWojewodztwo.Name = "_gLabelWojewodztwo";
            this._gLabelWojewodztwo.Size = new System.Drawing.Size(72, 13);
            this._gLabelWojewodztwo.TabIndex = 2;
            this._gLabelWojewodztwo.Text = "Województwo:";
            // 
            // _gComboBoxCategoryWojewodztwo
            // 
            this._gComboBoxCategoryWojewodztwo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategoryWojewodztwo.EditValue = "";
            this._gComboBoxCategoryWojewodztwo.Location = new System.Drawing.Point(153, 55);
            this._gComboBoxCategoryWojewodztwo.Name = "_gComboBoxCategoryWojewodztwo";
            this._gComboBoxCategoryWojewodztwo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryWojewodztwo.Size = new System.Drawing.Size(624, 20);
            this._gComboBoxCategoryWojewodztwo.TabIndex = 3;
            this._gComboBoxCategoryWojewodztwo.Value = null;
            // 
            // _gLabelRodzajGminy
            // 
            this._gLabelRodzajGminy.AllowHtmlString = true;
            this._gLabelRodzajGminy.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelRodzajGminy.Location = new System.Drawing.Point(79, 32);
            this._gLabelRodzajGminy.Name = "_gLabelRodzajGminy";
            this._gLabelRodzajGminy.Size = new System.Drawing.Size(68, 13);
            this._gLabelRodzajGminy.TabIndex = 4;
            this._gLabelRodzajGminy.Text = "Rodzaj gminy:";
            // 
            // _gComboBoxCategoryRodzajGminy
            // 
            this._gComboBoxCategoryRodzajGminy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategoryRodzajGminy.EditValue = "";
            this._gComboBoxCategoryRodzajGminy.Location = new System.Drawing.Point(153, 29);
            this._gComboBoxCategoryRodzajGminy.Name = "_gComboBoxCategoryRodzajGminy";
            this._gComboBoxCategoryRodzajGminy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryRodzajGminy.Size = new System.Drawing.Size(624, 20);
            this._gComboBoxCategoryRodzajGminy.TabIndex = 5;
            this._gComboBoxCategoryRodzajGminy.Value = null;
            // 
            // _gLabelPowiat
            // 
            this._gLabelPowiat.AllowHtmlString = true;
            this._gLabelPowiat.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelPowiat.Location = new System.Drawing.Point(111, 84);
            this._gLabelPowiat.Name = "_gLabelPowiat";
            this._gLabelPowiat.Size = new System.Drawing.Size(36, 13);
            this._gLabelPowiat.TabIndex = 6;
            this._gLabelPowiat.Text = "Powiat:";
            // 
            // _gLabelLudnosc
            // 
            this._gLabelLudnosc.AllowHtmlString = true;
            this._gLabelLudnosc.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelLudnosc.Location = new System.Drawing.Point(104, 110);
            this._gLabelLudnosc.Name = "_gLabelLudnosc";
            this._gLabelLudnosc.Size = new System.Drawing.Size(43, 13);
            this._gLabelLudnosc.TabIndex = 8;
            this._gLabelLudnosc.Text = "Ludność:";
            // 
            // _gComboBoxCategoryPowiat
            // 
            this._gComboBoxCategoryPowiat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategoryPowiat.EditValue = "";
            this._gComboBoxCategoryPowiat.Location = new System.Drawing.Point(153, 81);
            this._gComboBoxCategoryPowiat.Name = "_gComboBoxCategoryPowiat";
            this._gComboBoxCategoryPowiat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryPowiat.Size = new System.Drawing.Size(624, 20);
            this._gComboBoxCategoryPowiat.TabIndex = 7;
            this._gComboBoxCategoryPowiat.Value = null;
            // 
            // _gTextBoxLudnosc
            // 
            this._gTextBoxLudnosc.EditValue = "";
            this._gTextBoxLudnosc.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxLudnosc.Integer = null;
            this._gTextBoxLudnosc.Location = new System.Drawing.Point(153, 107);
            this._gTextBoxLudnosc.Long = null;
            this._gTextBoxLudnosc.Name = "_gTextBoxLudnosc";
            this._gTextBoxLudnosc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxLudnosc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxLudnosc.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxLudnosc.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxLudnosc.Size = new System.Drawing.Size(150, 20);
            this._gTextBoxLudnosc.TabIndex = 9;
            // 
            // _gGroupBoxAddress
            // 
            this._gGroupBoxAddress.AutoSize = true;
            this._gGroupBoxAddress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxAddress.Controls.Add(this._gTableLayoutPanelDaneTeleadresowe);
            this._gGroupBoxAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxAddress.Location = new System.Drawing.Point(3, 143);
            this._gGroupBoxAddress.Name = "_gGroupBoxAddress";
            this._gGroupBoxAddress.Size = new System.Drawing.Size(784, 74);
            this._gGroupBoxAddress.TabIndex = 28;
            this._gGroupBoxAddress.Text = "Głosowanie";
            // 
            // _gTableLayoutPanelDaneTeleadresowe
            // 
            this._gTableLayoutPanelDaneTeleadresowe.AutoSize = true;
            this._gTableLayoutPanelDaneTeleadresowe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelDaneTeleadresowe.ColumnCount = 2;
            this._gTableLayoutPanelDaneTeleadresowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelDaneTeleadresowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gLabelIsActive, 0, 0);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gLabelLiczbaGlosow, 0, 1);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gTextBoxLiczbaGlosow, 1, 1);
            this._gTableLayoutPanelDaneTeleadresowe.Controls.Add(this._gCheckBoxIsActive, 1, 0);
            this._gTableLayoutPanelDaneTeleadresowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelDaneTeleadresowe.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanelDaneTeleadresowe.Name = "_gTableLayoutPanelDaneTeleadresowe";
            this._gTableLayoutPanelDaneTeleadresowe.RowCount = 2;
            this._gTableLayoutPanelDaneTeleadresowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDaneTeleadresowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelDaneTeleadresowe.Size = new System.Drawing.Size(780, 51);
            this._gTableLayoutPanelDaneTeleadresowe.TabIndex = 0;
            // 
            // _gLabelIsActive
            // 
            this._gLabelIsActive.AllowHtmlString = true;
            this._gLabelIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsActive.Location = new System.Drawing.Point(25, 6);
            this._gLabelIsActive.Name = "_gLabelIsActive";
            this._gLabelIsActive.Size = new System.Drawing.Size(122, 13);
            this._gLabelIsActive.TabIndex = 0;
            this._gLabelIsActive.Text = "Dostępna do głosowania:";
            // 
            // _gLabelLiczbaGlosow
            // 
            this._gLabelLiczbaGlosow.AllowHtmlString = true;
            this._gLabelLiczbaGlosow.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelLiczbaGlosow.Location = new System.Drawing.Point(77, 31);
            this._gLabelLiczbaGlosow.Name = "_gLabelLiczbaGlosow";
            this._gLabelLiczbaGlosow.Size = new System.Drawing.Size(70, 13);
            this._gLabelLiczbaGlosow.TabIndex = 2;
            this._gLabelLiczbaGlosow.Text = "Liczba głosow:";
            // 
            // _gTextBoxLiczbaGlosow
            // 
            this._gTextBoxLiczbaGlosow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxLiczbaGlosow.EditValue = "";
            this._gTextBoxLiczbaGlosow.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxLiczbaGlosow.Integer = null;
            this._gTextBoxLiczbaGlosow.Location = new System.Drawing.Point(153, 28);
            this._gTextBoxLiczbaGlosow.Long = null;
            this._gTextBoxLiczbaGlosow.Name = "_gTextBoxLiczbaGlosow";
            this._gTextBoxLiczbaGlosow.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxLiczbaGlosow.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxLiczbaGlosow.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxLiczbaGlosow.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxLiczbaGlosow.Properties.ReadOnly = true;
            this._gTextBoxLiczbaGlosow.Size = new System.Drawing.Size(150, 20);
            this._gTextBoxLiczbaGlosow.TabIndex = 3;
            // 
            // _gCheckBoxIsActive
            // 
            this._gCheckBoxIsActive.Location = new System.Drawing.Point(153, 3);
            this._gCheckBoxIsActive.Name = "_gCheckBoxIsActive";
            this._gCheckBoxIsActive.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsActive.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsActive.Properties.AutoWidth = true;
            this._gCheckBoxIsActive.Properties.Caption = "";
            this._gCheckBoxIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsActive.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsActive.TabIndex = 10;
            // 
            // UCTabGminaDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabGminaDetails";
            this.Size = new System.Drawing.Size(790, 325);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)( this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)( this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)( this._gComboBoxCategoryWojewodztwo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)( this._gComboBoxCategoryRodzajGminy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)( this._gComboBoxCategoryPowiat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)( this._gTextBoxLudnosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)( this._gGroupBoxAddress)).EndInit();
            this._gGroupBoxAddress.ResumeLayout(false);
            this._gGroupBoxAddress.PerformLayout();
            this._gTableLayoutPanelDaneTeleadresowe.ResumeLayout(false);
            this._gTableLayoutPanelDaneTeleadresowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)( this._gTextBoxLiczbaGlosow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)( this._gCheckBoxIsActive.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
