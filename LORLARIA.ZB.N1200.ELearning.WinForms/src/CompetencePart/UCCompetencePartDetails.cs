/*
 * Shows and edits one CompetencePart record in four tabs: settings, component courses, description
 * and system information. The constructor places the tab controls, and Initialize later hands each
 * of them the environment and plug-in once the base class has set them up. Restoring loads the
 * record into DataManager and then lets each tab fill itself. Saving first lets each tab write
 * back into that record, then sets its validity flag and stores it through the ELearning business
 * layer. Deletion asks for confirmation in a dialog, and only after that is the record removed
 * through the same layer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Base;

using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart {
  public class UCCompetencePartDetails : UCBODetails<BL.BO.CompetencePart, BL.BO.CompetencePart.Search> {

    #region ColumnIndex
    /// <summary>
    /// Defaults to 3, just after the constant indexes 0 to 2 of the other tabs; derived classes can
    /// move this tab through the property.
    /// </summary>
    protected int _IndexTabSystemInformation = 3;
    protected int IndexTabSystemInformation {
      get { return this._IndexTabSystemInformation; }
      set { this._IndexTabSystemInformation = value; }
    }
    #endregion    

    #region Fields
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// All four stay null until their property is first read, which creates them.
    /// </summary>
    ZSBELearning _blZSBELearning = null;
    UCTabCompetencePartDetails _tabCompetencePartDetails = null;
    UCTabCompetencePartDescription _tabCompetencePartDescription = null;
    UCTabCompetencePartCourses _tabCompetencePartCourses = null;

    #endregion

    #region Destructor
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing && ( components != null ) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #endregion

    #region Designer generated code

    private void InitializeComponent() {
      this.SuspendLayout();
      // 
      // UCCoursePartDetails
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "UCCoursePartDetails";
      this.ResumeLayout( false );

    }

    #endregion
    #region Property

    /// <summary>
    /// Referencja do warstwy dostępu do danych i logiki biznesowej modułu ELearning
    /// </summary>
    internal virtual ZSBELearning BLZSBELearning {
      get {
        if( this._blZSBELearning == null ) {
          // Built with the Environment present on the first read; a later change to Environment
          // does not replace this instance.
          this._blZSBELearning = new ZSBELearning( this.Environment );
        }
        return this._blZSBELearning;
      }
    }


    public UCTabCompetencePartDetails TabCompetencePartDetails {
      get {
        // The constructor reads this property through AddStandardControlTabs, so the instance
        // created there is the one later initialized, saved and restored.
        if(this._tabCompetencePartDetails == null) {
          this._tabCompetencePartDetails = new UCTabCompetencePartDetails();
        }
        return this._tabCompetencePartDetails;
      }
    }

    public UCTabCompetencePartDescription TabCompetencePartDescription {
      get {
        if( this._tabCompetencePartDescription == null ) {
          this._tabCompetencePartDescription = new UCTabCompetencePartDescription();
        }
        return this._tabCompetencePartDescription;
      }
    }


    public UCTabCompetencePartCourses TabCompetencePartCourses {
      get {
        if( this._tabCompetencePartCourses == null ) {
          this._tabCompetencePartCourses = new UCTabCompetencePartCourses();
        }
        return this._tabCompetencePartCourses;
      }
    }

    #endregion

    #region Constructor


    public UCCompetencePartDetails () {

      InitializeComponent();
      // Tabs are placed right after the designer setup; they receive their environment only later,
      // in Initialize.
      AddStandardControlTabs();

      this.MinimumHorizontalSize = 420;
      this.MinimumVerticalSize = 420;

    }
    #endregion


    protected void AddStandardControlTabs() {
      // Resulting tab order is Settings 0, Courses 1, Description 2, System information 3;
      // DoExtendToolbarActions relies on Description being at index 2.
      AddControlAtTab(_IndexTabCompetencePartDetails, this.TabCompetencePartDetails, "Ustawienia");
      AddControlAtTab(_IndexTabCompetencePartCoursess, this.TabCompetencePartCourses, "Kursy składowe");
      AddControlAtTab(_IndexTabCompetencePartDescription, this.TabCompetencePartDescription, "Opis");
      AddControlAtTab(this.IndexTabSystemInformation, this.TabSystemInformation, "Informacje systemowe");
    }

    /// <summary>
    /// These fixed indexes together with IndexTabSystemInformation decide both where each tab sits
    /// and which tab triggers the HTML toolbar.
    /// </summary>
    const int _IndexTabCompetencePartDetails = 0;
    const int _IndexTabCompetencePartCoursess = 1;
    const int _IndexTabCompetencePartDescription = 2;


    #region Methods


    #region Initialize
    public override void Initialize( IPlugIn ParentPlugIn, IEnvironment ParentEnvironment ) {
      // The base call runs first so that Environment and Plugin are already set when they are
      // handed to the tabs.
      base.Initialize( ParentPlugIn, ParentEnvironment );

      this.TabCompetencePartDetails.Initialize(this, this.Environment, this.Plugin);
      this.TabCompetencePartCourses.Initialize(this, this.Environment, this.Plugin);
      this.TabCompetencePartDescription.Initialize(this, this.Environment, this.Plugin);
      this.TabSystemInformation.Initialize( this, this.Environment, this.Plugin );
    }
    #endregion

    #region Actions
    protected override MethodResult DoRemove() {
      return this.BLZSBELearning.CompetencePart.Remove(this.DataManager.Current);
    }

    protected override MethodResult DoSave() {
      MethodResult result = new MethodResult();
      // Tabs write their edits into Current before the validity check and the business-layer save,
      // so both see the edited values.
      TabCompetencePartDetails.Save();
      TabCompetencePartCourses.Save();
      TabCompetencePartDescription.Save();
      // IsValid is true only when all three IDs are non-null; for example, if CaseID is null the
      // flag becomes false, yet the record is still saved.
      if (this.DataManager.Current.CompetenceTheoryID != null && this.DataManager.Current.CompetenceCourseID != null && this.DataManager.Current.CaseID != null)
      {
        this.DataManager.Current.IsValid = true;
      }
      else
      {
        this.DataManager.Current.IsValid = false;
      }
      result = this.BLZSBELearning.CompetencePart.Save(this.DataManager.Current);
      return result;
    }

    protected override void DoExtendToolbarActions() {
      // The HTML ribbon toolbar is added only while the Description tab (index 2) is selected.
      if (this.TabControl.SelectedTabPageIndex == _IndexTabCompetencePartDescription) {
        LORLARIA.FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Extend();
      }
    }

    protected override bool DoRestore( long? ID ) {
      bool retVal = false;

      BL.BO.CompetencePart coursePart = this.BLZSBELearning.CompetencePart.Restore( ID );
      // A null result means nothing was restored for this ID; the method then returns false and
      // leaves DataManager unchanged.
      if( coursePart != null ) {
        // The record goes into DataManager before the tabs restore, so they run only once Current
        // holds it.
        this.DataManager.LoadData(null, null, coursePart);
        TabCompetencePartDetails.Restore();
        TabCompetencePartCourses.Restore();
        TabCompetencePartDescription.Restore();

        retVal = true;
      }
      return retVal;
    }
    


    protected override bool DoConfirmDelete() {
      bool retVal = false;
      // With no current record the method returns false at once, without showing the dialog.
      if( this.DataManager.Current != null ) {
        FRemoveCompetencePart form = Gemini.Core.WinForms.Base.Form.Create<FRemoveCompetencePart>( this.Plugin, this.Environment );
        form.Initialize( this.BLZSBELearning, this.DataManager.Current );
        // Only an OK result counts as confirmation; any other dialog result returns false.
        if( DialogResult.OK == form.ShowDialog() ) {
          retVal = true;
        } else {
          retVal = false;
        }
      }
      return retVal;
     }
    #endregion
    #endregion Methods
  }
}
