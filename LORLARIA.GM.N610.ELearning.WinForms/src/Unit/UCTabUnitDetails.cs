/*
 * Shows and edits a unit's title, active flag and three category picks (branch, difficulty and
 * subject) as a tab page that fills its host. The constructor builds the designer layout.
 * OnInitialize then connects the three pickers to the categorisation service and binds the title
 * box and check box, both reached through the UCUnitDetails cast of UCBODetails. DoRestore copies
 * the three category IDs from the data manager's current record into the pickers, and DoSave
 * writes them back. All shared state lives in that current record rather than in fields of this
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gemini.Core.WinForms.Controls.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
#region << 1.1. Added - „GM-591.1. ELearning.WinForms : Delivery of final source code version” 29.01.2013. >>
using Gemini.Core.BL.Interface;
#endregion << 1.1. eof >>
#region << 2.1. Added - „2.500.0. Added ComboBoxCategory to all WF :: 26.06.2012” 26.05.2014. >>
using Gemini.Core.WinForms.Controls;
#endregion << 2.1. eof >>

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{                
    /// <summary>
    /// Represents components for showing Unit Details for Tab in UnitDetailsPopup.
    /// </summary>
    public class UCTabUnitDetails : TabPageContainerControl        
    {
        /// <summary>
        /// Every designer-created child is constructed with this container, which is what lets
        /// Dispose release them as a group.
        /// </summary>
        private IContainer components;
        private GLabel _gLabelSubject;
        private GLabel _gLabelBranch;
        /// <summary>
        /// Passed as the third argument of the Title binding, so it is tied to the text box it
        /// captions.
        /// </summary>
        private GLabel _gLabelTitle;
        private GTableLayoutPanel _gTableLayoutPanel;
        private GTextBox _gTextBoxTitle;
        private GLabel _gLabelDifficulty;
        private GGroupBox _gGroupBoxBasicDetails;
        private GTableLayoutPanel _gTableLayoutPanelBasicDetails;
        /// <summary>
        /// Its Value carries DifficultyID between the current record and the screen in DoRestore
        /// and DoSave; the designer starts it at null.
        /// </summary>
        private GComboBoxCategory _gComboBoxCategoryDifficulty;
        private GComboBoxCategory _gComboBoxCategoryBranch;
        private GComboBoxCategory _gComboBoxCategorySubject;
        /// <summary>
        /// Captions the active check box; unlike the title label, it is not handed to the binding.
        /// </summary>
        private GLabel _gLabelIsActive;
        private GCheckBox _gCheckBoxIsActive;

        /// <summary>
        /// Get UCUnitDetails object.
        /// </summary>
        protected UCUnitDetails UCDetails
        {
            // Throws InvalidCastException unless UCBODetails holds a UCUnitDetails; every member
            // below reaches the data manager and the categorisation service through this cast.
            get { return (UCUnitDetails)UCBODetails; }
        }
        
        /// <summary>
        /// Constructor of UCTabUnitDetails.
        /// </summary>
        public UCTabUnitDetails()
        {
            // Creates, places and configures every child control, so the control fields stay null
            // until this call returns.
            this.InitializeComponent();                        

            // Set after InitializeComponent so that it overrides the designer's fixed 368 x 230
            // size.
            this.Dock = DockStyle.Fill;
        }        

        /// <summary>
        /// Initialize resources once.
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialisation runs before any picker is initialised or any binding is
            // added.
            base.OnInitialize();

            #region << 2.2. Added - „2.500.0. Added ComboBoxCategory to all WF :: 26.06.2012” 26.05.2014. >>
            // Each picker gets the same service and differs only by category type; the required
            // flag is asked for the Main context only.
            _gComboBoxCategoryBranch.Initialize(UCDetails.BLELearning.Categorizatoin,
                (int)BL.Dictionary.CategoryType.Branch,
                UCDetails.BLELearning.Categorizatoin.IsCategoryDynamic(BL.Dictionary.CategoryType.Branch),
                UCDetails.BLELearning.Categorizatoin.IsCategoryRequired(BL.Dictionary.CategoryType.Branch, BL.Dictionary.CategoryContextType.Main)
            );
            // Takes the same four arguments as the branch picker: the shared service, the category
            // type cast to its int code, whether that type is dynamic and whether it is required.
            _gComboBoxCategoryDifficulty.Initialize(UCDetails.BLELearning.Categorizatoin,
                (int)BL.Dictionary.CategoryType.Difficulty,
                UCDetails.BLELearning.Categorizatoin.IsCategoryDynamic(BL.Dictionary.CategoryType.Difficulty),
                UCDetails.BLELearning.Categorizatoin.IsCategoryRequired(BL.Dictionary.CategoryType.Difficulty, BL.Dictionary.CategoryContextType.Main)
            );

            // The subject picker follows the same pattern; only the category type passed to the
            // three calls changes.
            _gComboBoxCategorySubject.Initialize(UCDetails.BLELearning.Categorizatoin,
                (int)BL.Dictionary.CategoryType.Subject,
                UCDetails.BLELearning.Categorizatoin.IsCategoryDynamic(BL.Dictionary.CategoryType.Subject),
                UCDetails.BLELearning.Categorizatoin.IsCategoryRequired(BL.Dictionary.CategoryType.Subject, BL.Dictionary.CategoryContextType.Main)
            );
            #endregion << 2.2. eof >>


            // Title and IsActive are kept in sync by the data manager bindings, while the three
            // category IDs are copied by hand in DoRestore and DoSave, so a new field needs one of
            // these two paths.
            UCDetails.DataManager.Bindings.Add(_gTextBoxTitle, "Title", _gLabelTitle);            
            // Registered without a label argument, unlike Title, which also passes its caption
            // label.
            UCDetails.DataManager.Bindings.Add(_gCheckBoxIsActive, "IsActive");
        }


        /// <summary>
        /// Restore data from DataManager.
        /// </summary>
        public override void DoRestore()
        {
            // With no current record, the pickers keep whatever values they last showed.
            if (UCDetails.DataManager.Current != null)
            {
                #region << 1.1. Added - „2.500.0. Added ComboBoxCategory to all WF :: 26.06.2012” 26.05.2014. >>
                // The record's ID is assigned straight to the picker's Value, so the picker shows
                // whatever entry matches that ID.
                _gComboBoxCategoryBranch.Value = UCDetails.DataManager.Current.BranchID;
                // Same one-to-one copy for difficulty, read from the same current record.
                _gComboBoxCategoryDifficulty.Value = UCDetails.DataManager.Current.DifficultyID;
                // Subject is copied last; the three assignments are independent of each other, so
                // their order is not significant.
                _gComboBoxCategorySubject.Value = UCDetails.DataManager.Current.SubjectID;
                #endregion << 1.1. eof >>
            }
        }

        /// <summary>
        /// Save data to DataManager.
        /// </summary>
        /// <returns><b>true</b> if Save data was successfull otherwise <b>false</b>.</returns>
        public override bool DoSave()
        {
            // With no current record, nothing is written back.
            if (UCDetails.DataManager.Current != null)
            {
                #region << 1.1. Added - „2.500.0. Added ComboBoxCategory to all WF :: 26.06.2012” 26.05.2014. >>
                // The writes mirror the reads in DoRestore field for field, so each category ID
                // round-trips through its own picker.
                UCDetails.DataManager.Current.BranchID = _gComboBoxCategoryBranch.Value;
                // Each picker's current Value is written back whether or not the user changed it.
                UCDetails.DataManager.Current.DifficultyID = _gComboBoxCategoryDifficulty.Value;
                // After this, all three category IDs on the record match what the pickers show.
                UCDetails.DataManager.Current.SubjectID = _gComboBoxCategorySubject.Value;
                #endregion << 1.1. eof >>
            }
            // Reports success in every case, including when no current record exists or a picker
            // is empty.
            return true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the designer-created components, so it is released only on the
            // disposing path.
            if (disposing && (components != null))
            {
                // Releases the layout panels, group box, labels, text box, check box and pickers
                // that InitializeComponent created with this container.
                components.Dispose();
            }
            // The base disposal runs on both paths, including when disposing is false or the
            // container was never created.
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
            this._gGroupBoxBasicDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelBasicDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelBranch = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelDifficulty = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelSubject = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxCategoryBranch = new Gemini.Core.WinForms.Controls.GComboBoxCategory(this.components);
            this._gComboBoxCategorySubject = new Gemini.Core.WinForms.Controls.GComboBoxCategory(this.components);
            this._gLabelIsActive = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gCheckBoxIsActive = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxCategoryDifficulty = new Gemini.Core.WinForms.Controls.GComboBoxCategory(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).BeginInit();
            this._gGroupBoxBasicDetails.SuspendLayout();
            this._gTableLayoutPanelBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategorySubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxBasicDetails, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(368, 230);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxBasicDetails
            // 
            this._gGroupBoxBasicDetails.AutoSize = true;
            this._gGroupBoxBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxBasicDetails.Controls.Add(this._gTableLayoutPanelBasicDetails);
            this._gGroupBoxBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxBasicDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxBasicDetails.MinimumSize = new System.Drawing.Size(100, 100);
            this._gGroupBoxBasicDetails.Name = "_gGroupBoxBasicDetails";
            this._gGroupBoxBasicDetails.ShowCaption = false;
            this._gGroupBoxBasicDetails.Size = new System.Drawing.Size(362, 153);
            this._gGroupBoxBasicDetails.TabIndex = 48;
            // 
            // _gTableLayoutPanelBasicDetails
            // 
            this._gTableLayoutPanelBasicDetails.AutoSize = true;
            this._gTableLayoutPanelBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelBasicDetails.ColumnCount = 2;
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelBranch, 0, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelTitle, 0, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxTitle, 1, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelDifficulty, 0, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelSubject, 0, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxCategoryBranch, 1, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxCategorySubject, 1, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelIsActive, 0, 4);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gCheckBoxIsActive, 1, 4);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxCategoryDifficulty, 1, 1);
            this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
            this._gTableLayoutPanelBasicDetails.RowCount = 6;
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(358, 149);
            this._gTableLayoutPanelBasicDetails.TabIndex = 0;
            // 
            // _gLabelBranch
            // 
            this._gLabelBranch.AllowHtmlString = true;
            this._gLabelBranch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBranch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBranch.Location = new System.Drawing.Point(85, 58);
            this._gLabelBranch.Name = "_gLabelBranch";
            this._gLabelBranch.Size = new System.Drawing.Size(62, 13);
            this._gLabelBranch.TabIndex = 8;
            this._gLabelBranch.Text = "Zagadnienie:";
            // 
            // _gLabelTitle
            // 
            this._gLabelTitle.AllowHtmlString = true;
            this._gLabelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelTitle.Location = new System.Drawing.Point(118, 6);
            this._gLabelTitle.Name = "_gLabelTitle";
            this._gLabelTitle.Size = new System.Drawing.Size(29, 13);
            this._gLabelTitle.TabIndex = 1;
            this._gLabelTitle.Text = "Tytuł:";
            // 
            // _gTextBoxTitle
            // 
            this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTitle.EditValue = "";
            this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxTitle.Integer = null;
            this._gTextBoxTitle.Location = new System.Drawing.Point(153, 3);
            this._gTextBoxTitle.Long = null;
            this._gTextBoxTitle.Name = "_gTextBoxTitle";
            this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTitle.Size = new System.Drawing.Size(202, 20);
            this._gTextBoxTitle.TabIndex = 29;
            // 
            // _gLabelDifficulty
            // 
            this._gLabelDifficulty.AllowHtmlString = true;
            this._gLabelDifficulty.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDifficulty.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelDifficulty.Location = new System.Drawing.Point(63, 32);
            this._gLabelDifficulty.Name = "_gLabelDifficulty";
            this._gLabelDifficulty.Size = new System.Drawing.Size(84, 13);
            this._gLabelDifficulty.TabIndex = 40;
            this._gLabelDifficulty.Text = "Poziom trudności:";
            // 
            // _gLabelSubject
            // 
            this._gLabelSubject.AllowHtmlString = true;
            this._gLabelSubject.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSubject.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSubject.Location = new System.Drawing.Point(113, 84);
            this._gLabelSubject.Name = "_gLabelSubject";
            this._gLabelSubject.Size = new System.Drawing.Size(34, 13);
            this._gLabelSubject.TabIndex = 9;
            this._gLabelSubject.Text = "Temat:";
            // 
            // _gComboBoxCategoryBranch
            // 
            this._gComboBoxCategoryBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategoryBranch.EditValue = "";
            this._gComboBoxCategoryBranch.Location = new System.Drawing.Point(153, 55);
            this._gComboBoxCategoryBranch.Name = "_gComboBoxCategoryBranch";
            this._gComboBoxCategoryBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryBranch.Size = new System.Drawing.Size(202, 20);
            this._gComboBoxCategoryBranch.TabIndex = 50;
            this._gComboBoxCategoryBranch.Value = null;
            // 
            // _gComboBoxCategorySubject
            // 
            this._gComboBoxCategorySubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategorySubject.EditValue = "";
            this._gComboBoxCategorySubject.Location = new System.Drawing.Point(153, 81);
            this._gComboBoxCategorySubject.Name = "_gComboBoxCategorySubject";
            this._gComboBoxCategorySubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategorySubject.Size = new System.Drawing.Size(202, 20);
            this._gComboBoxCategorySubject.TabIndex = 51;
            this._gComboBoxCategorySubject.Value = null;
            // 
            // _gLabelIsActive
            // 
            this._gLabelIsActive.AllowHtmlString = true;
            this._gLabelIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsActive.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelIsActive.Location = new System.Drawing.Point(96, 110);
            this._gLabelIsActive.Name = "_gLabelIsActive";
            this._gLabelIsActive.Size = new System.Drawing.Size(51, 13);
            this._gLabelIsActive.TabIndex = 52;
            this._gLabelIsActive.Text = "Włączone:";
            // 
            // _gCheckBoxIsActive
            // 
            this._gCheckBoxIsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gCheckBoxIsActive.Location = new System.Drawing.Point(153, 107);
            this._gCheckBoxIsActive.Name = "_gCheckBoxIsActive";
            this._gCheckBoxIsActive.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsActive.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsActive.Properties.AutoWidth = true;
            this._gCheckBoxIsActive.Properties.Caption = "";
            this._gCheckBoxIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this._gCheckBoxIsActive.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsActive.TabIndex = 53;
            // 
            // _gComboBoxCategoryDifficulty
            // 
            this._gComboBoxCategoryDifficulty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCategoryDifficulty.EditValue = "";
            this._gComboBoxCategoryDifficulty.Location = new System.Drawing.Point(153, 29);
            this._gComboBoxCategoryDifficulty.Name = "_gComboBoxCategoryDifficulty";
            this._gComboBoxCategoryDifficulty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCategoryDifficulty.Size = new System.Drawing.Size(202, 20);
            this._gComboBoxCategoryDifficulty.TabIndex = 49;
            this._gComboBoxCategoryDifficulty.Value = null;
            // 
            // UCTabUnitDetails
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabUnitDetails";
            this.Size = new System.Drawing.Size(368, 230);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxBasicDetails)).EndInit();
            this._gGroupBoxBasicDetails.ResumeLayout(false);
            this._gGroupBoxBasicDetails.PerformLayout();
            this._gTableLayoutPanelBasicDetails.ResumeLayout(false);
            this._gTableLayoutPanelBasicDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategorySubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
