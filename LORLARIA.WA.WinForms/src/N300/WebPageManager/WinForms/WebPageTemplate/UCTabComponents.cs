/*
 * Shows the components of the web page template open in the parent details control: a grid lists
 * them, and bound editors below the grid edit the selected one. A grid data manager, created on
 * first use, loads the rows and sends create, delete, move and save back to
 * UCDetails.BLManager.WebPageTemplate.Component. OnInitialize binds the editors to that manager
 * and hooks it under the details control's own manager. UCDetails must therefore be set before
 * OnInitialize runs, and every handler also reads the current template or manager from it.
 */
#region Referencje // (using)
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.WinForms.Controls.Type;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static Gemini.Dictionary.Text;

#endregion

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
    public class UCTabComponents : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {

        #region Właściwości
        /// <summary>
        /// BODetails jako UserControlDetails
        /// </summary>
        protected UCWebPageTemplateDetails UCDetails
        {
            // Throws InvalidCastException if UCBODetails is any other type; a null UCBODetails
            // gives null here.
            get { return (UCWebPageTemplateDetails)UCBODetails; }
        }
        #endregion Właściwości

        #region Konstruktor / Destruktor
        /// <summary>
        /// Builds the child controls, then fills the parent container.
        /// </summary>
        public UCTabComponents()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
        #endregion Konstruktor / Destruktor

        #region Przeciążone metody
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Each Add ties an editor and its label to a WebPageTemplate_Component property given
            // by name as a string, so a misspelled name is not caught by the compiler.
            DataManagerComponent.Bindings.Add(_gTextBoxFileName, "FileName", _gLabelFileName);
            DataManagerComponent.Bindings.Add(_gTextBoxSlotName, "SlotName", _gLabelSlotName);
            DataManagerComponent.Bindings.Add(_gSpinEditSlotNumber, "SlotID", _gLabelSlot);            
            DataManagerComponent.Bindings.Add(_gCheckBoxIsMadatory, "IsMandatory", _gLabelIsMandatory);
            DataManagerComponent.Bindings.Add(_gCheckBoxIsMainObject, "IsMainObject", _gLabelIsMainObject);
            // IsMetaData is the property behind the checkbox labelled as the lead flag.
            DataManagerComponent.Bindings.Add(_gCheckBoxIsMetaData, "IsMetaData", _gLabelIsMetaData);
            // The component manager is attached to the template's details manager only after all
            // six field bindings are registered.
            UCDetails.DataManager.SetChild(DataManagerComponent);
        }
            
        #endregion Przeciążone metody


        /// <summary>
        /// Owns the grid's data source and handlers; OnInitialize reaches it first, which creates
        /// it.
        /// </summary>
        public GDataManager<WebPageTemplate_Component, FM.N000.Base.BL.BO.Base.Search> DataManagerComponent
        {
            get
            {
                // Created and configured once, on first access. Later calls return the same
                // instance, so the event handlers are never subscribed twice.
                if (_dataManagerComponent == null)
                {
                    _dataManagerComponent = new GDataManager<WebPageTemplate_Component, FM.N000.Base.BL.BO.Base.Search>(_gDataGridViewComponent);
                    _dataManagerComponent.AllowedActions = ControlActionType.All;
                    // Property names of the grid columns in display order, Weight first.
                    _dataManagerComponent.InitColumns("Weight", "Name", "ComponentName", "SlotID");
                    // Only Name and ComponentName can be edited in the grid. Slot, file and flags
                    // are edited through the bound controls below it.
                    _dataManagerComponent.EditableProperties = new string[] { "Name", "ComponentName" };
                    _dataManagerComponent.SaveMode = GDataManagerSaveMode.NoValidate;
                    // Each handler subscribed here forwards to
                    // UCDetails.BLManager.WebPageTemplate.Component, with the current template
                    // read from UCDetails at call time.
                    _dataManagerComponent.OnLoadData += new GDataManagerListEventHandler<WebPageTemplate_Component>(OnLoadData);
                    _dataManagerComponent.ColumnCaptions = new string[] { Grid.LP.Value, Grid.Name.Value, Grid.Component.Value};
                    _dataManagerComponent.OnCreate += new GDataManagerCreateObjectEventHandler<WebPageTemplate_Component>(OnCreate);
                    _dataManagerComponent.OnMove += new GDataManagerMoveEventHandler<WebPageTemplate_Component>(OnMove);
                    _dataManagerComponent.OnDelete += new GDataManagerDeleteObjectEventHandler<WebPageTemplate_Component>(OnDelete);
                    _dataManagerComponent.OnSave += new GDataManagerObjectEventHandler<WebPageTemplate_Component>(OnSave);
                }

                return _dataManagerComponent;
            }
        }

        void OnDelete(GDataManagerDeleteArgs<WebPageTemplate_Component> Args)
        {
            // Removes the manager's current row, not an object taken from Args. The grid treats
            // the delete as done only when Success is true.
            Args.Success = UCDetails.BLManager.WebPageTemplate.Component.Remove(DataManagerComponent.Current).Success;
        }

        /// <summary>
        /// Saves the object carried in Args, which need not be DataManagerComponent.Current, the
        /// row that OnDelete uses.
        /// </summary>
        void OnSave(GDataManagerArgs<WebPageTemplate_Component> Args)
        {
            UCDetails.BLManager.WebPageTemplate.Component.Save(Args.Object);
        }

        void OnMove(GDataManagerMoveArgs<WebPageTemplate_Component> Args)
        {
            // Success follows the result of Swap.
            Args.Success = UCDetails.BLManager.WebPageTemplate.Component.Swap(Args.Object, Args.ObjectTo);
            // Reloads the list so the new order shows. This runs even when the swap fails.
            this.DataManagerComponent.Refresh(null, null);
        }
      

        /// <summary>
        /// Returns the new component for the grid manager to add, or null to add nothing.
        /// </summary>
        private WebPageTemplate_Component OnCreate(GDataManagerArgs Args)
        {
            // With no template loaded, no dialog opens and nothing is added.
            if (UCDetails.CurrentBO != null)
            {
                // Plugin and Environment go to the factory and again to Initialize, together with
                // the current template the new component is created for.
                FNewWebPageTemplate_Component form = Gemini.Core.WinForms.Base.Form.Create<FNewWebPageTemplate_Component>(this.Plugin, this.Environment);
                form.Initialize(this.Plugin, this.Environment,  UCDetails.CurrentBO);

                // Cancelling the dialog returns null, so no row is created.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.NewWebPageTemplate_Component;
                }

                return null; 
            }
            else
            {                
                return null; 
            }
        }



        /// <summary>
        /// Supplies the grid rows for the template now in UCDetails.CurrentBO.
        /// </summary>
        private IList<WebPageTemplate_Component> OnLoadData(GDataManagerArgs Args)
        {
            // With no template loaded, an empty list is returned rather than null, so the grid
            // shows no rows.
            if (UCDetails.CurrentBO != null)
            {
                return UCDetails.BLManager.WebPageTemplate.Component.Restore(UCDetails.CurrentBO);
            }
            else
            {
                return new List<WebPageTemplate_Component>();
            }
        }

        /// <summary>
        /// Lays out a two-row table: the grid row takes the remaining height and the details row is
        /// fixed at 120 pixels. For the 271-pixel control, 271 - 120 = 151, which holds the
        /// 145-pixel grid group box plus its 3-pixel margins at top and bottom. The details panel
        /// has four columns of label and editor pairs: slot, mandatory, lead and main object on the
        /// left, slot name and XSL file on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gGroupBoxWebSites = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gDataGridViewComponent = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelIsMetaData = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelSlot = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxSlotName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelFileName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxFileName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gCheckBoxIsMetaData = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gSpinEditSlotNumber = new Gemini.Core.WinForms.Controls.GSpinEdit(this.components);
            this._gLabelSlotName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelDefaultObject = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelIsMainObject = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelIsMandatory = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxIsMadatory = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxIsMainObject = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebSites)).BeginInit();
            this._gGroupBoxWebSites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSlotName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsMetaData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditSlotNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsMadatory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsMainObject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gGroupBoxWebSites
            // 
            this._gGroupBoxWebSites.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxWebSites.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxWebSites.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxWebSites.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxWebSites.Controls.Add(this._gDataGridViewComponent);
            this._gGroupBoxWebSites.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebSites.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebSites.Name = "_gGroupBoxWebSites";
            this._gGroupBoxWebSites.ShowCaption = false;
            this._gGroupBoxWebSites.Size = new System.Drawing.Size(784, 145);
            this._gGroupBoxWebSites.TabIndex = 29;
            // 
            // _gDataGridViewComponent
            // 
            this._gDataGridViewComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridViewComponent.Location = new System.Drawing.Point(2, 2);
            this._gDataGridViewComponent.MainView = this.gridView1;
            this._gDataGridViewComponent.Name = "_gDataGridViewComponent";
            this._gDataGridViewComponent.Size = new System.Drawing.Size(780, 141);
            this._gDataGridViewComponent.TabIndex = 0;
            this._gDataGridViewComponent.TotalRecordCount = 0;
            this._gDataGridViewComponent.TranslateControl = false;
            this._gDataGridViewComponent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this._gDataGridViewComponent;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebSites, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 2;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 271);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxWebPageDetails
            // 
            this._gGroupBoxWebPageDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxWebPageDetails.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBoxWebPageDetails.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxWebPageDetails.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxWebPageDetails.AutoSize = true;
            this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 154);
            this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
            this._gGroupBoxWebPageDetails.ShowCaption = false;
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 114);
            this._gGroupBoxWebPageDetails.TabIndex = 30;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 4;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelIsMetaData, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelSlot, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxIsMetaData, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gSpinEditSlotNumber, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxSlotName, 3, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelSlotName, 2, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxFileName, 3, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelFileName, 2, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelDefaultObject, 2, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelIsMainObject, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelIsMandatory, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxIsMadatory, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gCheckBoxIsMainObject, 1, 3);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 4;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 110);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelIsMetaData
            // 
            this._gLabelIsMetaData.AllowHtmlString = true;
            this._gLabelIsMetaData.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsMetaData.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelIsMetaData.Location = new System.Drawing.Point(82, 58);
            this._gLabelIsMetaData.Name = "_gLabelIsMetaData";
            this._gLabelIsMetaData.Size = new System.Drawing.Size(65, 13);
            this._gLabelIsMetaData.TabIndex = 30;
            this._gLabelIsMetaData.Text = "Zawiera lead:";
            // 
            // _gLabelSlot
            // 
            this._gLabelSlot.AllowHtmlString = true;
            this._gLabelSlot.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSlot.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSlot.Location = new System.Drawing.Point(125, 6);
            this._gLabelSlot.Name = "_gLabelSlot";
            this._gLabelSlot.Size = new System.Drawing.Size(22, 13);
            this._gLabelSlot.TabIndex = 0;
            this._gLabelSlot.Text = "Slot:";
            // 
            // _gTextBoxSlotName
            // 
            this._gTextBoxSlotName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxSlotName.EditValue = "";
            this._gTextBoxSlotName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxSlotName.Integer = null;
            this._gTextBoxSlotName.Location = new System.Drawing.Point(403, 3);
            this._gTextBoxSlotName.Long = null;
            this._gTextBoxSlotName.Name = "_gTextBoxSlotName";
            this._gTextBoxSlotName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSlotName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSlotName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSlotName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxSlotName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSlotName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSlotName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSlotName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSlotName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSlotName.Size = new System.Drawing.Size(374, 20);
            this._gTextBoxSlotName.TabIndex = 1;
            // 
            // _gLabelFileName
            // 
            this._gLabelFileName.AllowHtmlString = true;
            this._gLabelFileName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFileName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFileName.Location = new System.Drawing.Point(358, 32);
            this._gLabelFileName.Name = "_gLabelFileName";
            this._gLabelFileName.Size = new System.Drawing.Size(39, 13);
            this._gLabelFileName.TabIndex = 12;
            this._gLabelFileName.Text = "Plik XSL:";
            // 
            // _gTextBoxFileName
            // 
            this._gTextBoxFileName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxFileName.EditValue = "";
            this._gTextBoxFileName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxFileName.Integer = null;
            this._gTextBoxFileName.Location = new System.Drawing.Point(403, 29);
            this._gTextBoxFileName.Long = null;
            this._gTextBoxFileName.Name = "_gTextBoxFileName";
            this._gTextBoxFileName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxFileName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxFileName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxFileName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxFileName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxFileName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxFileName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxFileName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxFileName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxFileName.Size = new System.Drawing.Size(374, 20);
            this._gTextBoxFileName.TabIndex = 31;
            // 
            // _gCheckBoxIsMetaData
            // 
            this._gCheckBoxIsMetaData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gCheckBoxIsMetaData.Location = new System.Drawing.Point(153, 55);
            this._gCheckBoxIsMetaData.Name = "_gCheckBoxIsMetaData";
            this._gCheckBoxIsMetaData.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsMetaData.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsMetaData.Properties.AutoWidth = true;
            this._gCheckBoxIsMetaData.Properties.Caption = "";
            this._gCheckBoxIsMetaData.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._gCheckBoxIsMetaData.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsMetaData.TabIndex = 32;
            // 
            // _gSpinEditSlotNumber
            // 
            this._gSpinEditSlotNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._gSpinEditSlotNumber.Location = new System.Drawing.Point(153, 3);
            this._gSpinEditSlotNumber.Name = "_gSpinEditSlotNumber";
            this._gSpinEditSlotNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gSpinEditSlotNumber.Size = new System.Drawing.Size(94, 20);
            this._gSpinEditSlotNumber.TabIndex = 33;
            // 
            // _gLabelSlotName
            // 
            this._gLabelSlotName.AllowHtmlString = true;
            this._gLabelSlotName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSlotName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSlotName.Location = new System.Drawing.Point(335, 6);
            this._gLabelSlotName.Name = "_gLabelSlotName";
            this._gLabelSlotName.Size = new System.Drawing.Size(62, 13);
            this._gLabelSlotName.TabIndex = 34;
            this._gLabelSlotName.Text = "Nazwa slotu:";
            // 
            // _gLabelDefaultObject
            // 
            this._gLabelDefaultObject.AllowHtmlString = true;
            this._gLabelDefaultObject.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDefaultObject.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDefaultObject.Location = new System.Drawing.Point(315, 58);
            this._gLabelDefaultObject.Name = "_gLabelDefaultObject";
            this._gLabelDefaultObject.Size = new System.Drawing.Size(82, 13);
            this._gLabelDefaultObject.TabIndex = 35;
            this._gLabelDefaultObject.Text = "Domyślny obiekt:";
            // 
            // _gLabelIsMainObject
            // 
            this._gLabelIsMainObject.AllowHtmlString = true;
            this._gLabelIsMainObject.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsMainObject.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelIsMainObject.Location = new System.Drawing.Point(41, 87);
            this._gLabelIsMainObject.Name = "_gLabelIsMainObject";
            this._gLabelIsMainObject.Size = new System.Drawing.Size(106, 13);
            this._gLabelIsMainObject.TabIndex = 36;
            this._gLabelIsMainObject.Text = "Główny obiekt strony:";
            // 
            // _gLabelIsMandatory
            // 
            this._gLabelIsMandatory.AllowHtmlString = true;
            this._gLabelIsMandatory.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsMandatory.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelIsMandatory.Location = new System.Drawing.Point(77, 32);
            this._gLabelIsMandatory.Name = "_gLabelIsMandatory";
            this._gLabelIsMandatory.Size = new System.Drawing.Size(70, 13);
            this._gLabelIsMandatory.TabIndex = 37;
            this._gLabelIsMandatory.Text = "Obowiązkowy:";
            // 
            // _gCheckBoxIsMadatory
            // 
            this._gCheckBoxIsMadatory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gCheckBoxIsMadatory.Location = new System.Drawing.Point(153, 29);
            this._gCheckBoxIsMadatory.Name = "_gCheckBoxIsMadatory";
            this._gCheckBoxIsMadatory.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsMadatory.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsMadatory.Properties.AutoWidth = true;
            this._gCheckBoxIsMadatory.Properties.Caption = "";
            this._gCheckBoxIsMadatory.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._gCheckBoxIsMadatory.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsMadatory.TabIndex = 38;
            // 
            // _gCheckBoxIsMainObject
            // 
            this._gCheckBoxIsMainObject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gCheckBoxIsMainObject.Location = new System.Drawing.Point(153, 84);
            this._gCheckBoxIsMainObject.Name = "_gCheckBoxIsMainObject";
            this._gCheckBoxIsMainObject.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsMainObject.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsMainObject.Properties.AutoWidth = true;
            this._gCheckBoxIsMainObject.Properties.Caption = "";
            this._gCheckBoxIsMainObject.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._gCheckBoxIsMainObject.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsMainObject.TabIndex = 39;
            // 
            // UCTabComponents
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabComponents";
            this.Size = new System.Drawing.Size(790, 271);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebSites)).EndInit();
            this._gGroupBoxWebSites.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSlotName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsMetaData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditSlotNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsMadatory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsMainObject.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer container and the controls registered with it, then lets the base
        /// class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Main view of the component grid, with its footer shown.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GGroupBox _gGroupBoxWebSites;
        private GDataGridView _gDataGridViewComponent;
        private GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private GGroupBox _gGroupBoxWebPageDetails;
        private GTableLayoutPanel gTableLayoutPanel2;
        private GLabel _gLabelIsMetaData;
        private GLabel _gLabelSlot;
        private GTextBox _gTextBoxSlotName;
        private GLabel _gLabelFileName;
        private GTextBox _gTextBoxFileName;
        private GCheckBox _gCheckBoxIsMetaData;
        private GSpinEdit _gSpinEditSlotNumber;
        private GLabel _gLabelSlotName;
        /// <summary>
        /// Placed at column 2, row 2 with no editor next to it and no binding.
        /// </summary>
        private GLabel _gLabelDefaultObject;
        private GLabel _gLabelIsMainObject;
        private GLabel _gLabelIsMandatory;
        private GCheckBox _gCheckBoxIsMadatory;
        private GCheckBox _gCheckBoxIsMainObject;
        /// <summary>
        /// Container passed to each G control constructor in InitializeComponent, disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Backing field for DataManagerComponent; null until the property is first read.
        /// </summary>
        private GDataManager<WebPageTemplate_Component, FM.N000.Base.BL.BO.Base.Search> _dataManagerComponent; 
    }
    
}
