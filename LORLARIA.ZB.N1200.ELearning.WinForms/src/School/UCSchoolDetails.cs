/*
 * Shows and edits a School business object in two tabs: settings and system information. The
 * constructor adds both tabs, and Initialize hands each tab this control, the environment and the
 * plugin. Restore loads a School by ID into DataManager, lets the settings tab restore its view
 * and builds the toolbar actions. Save lets the settings tab write back, then saves
 * DataManager.Current. Delete first asks for confirmation in an FRemoveSchool dialog, then removes
 * the school's students, classes and instructors before the school itself, reporting progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using BO = LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.School
{
 
 
  public class UCSchoolDetails : UCBODetails<BO.School, BO.School.Search>
  {
    #region Private fields
 
    /// <summary>
    /// Position of the settings tab, placed before the system-information tab at position 1.
    /// </summary>
    private const int _IndexTabExerciseAvatar = 0;
 
    private IContainer components = null;
    /// <summary>
    /// Only read through BLZSBELearning, which creates it on first use.
    /// </summary>
    private ZSBELearning _blZSBELearning = null;
 
 
    #endregion

    #region Class view model

    private UCTabSchoolDetails _tabSchoolDetails = null;

    #endregion

    #region Code-generated

 
    /// <summary>
    /// Release used resources
    /// </summary>
    /// <param name="disposing">true is stream should be release</param>
    protected override void Dispose(bool disposing)
    {
      if ( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
 
    /// <summary>
    ///   Zainicjowanie kontrolki
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // UCSchoolYearDetails
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "UCSchoolYearDetails";
      this.ResumeLayout( false );
    }
 
    #endregion

    #region Properties

    /// <summary>
    /// Zakładka szczegółów szkoły
    /// </summary>
    public UCTabSchoolDetails TabSchoolDetails
    {
      get
      {
        // Lazy creation gives AddStandardControlTabs, Initialize, Save and Restore the same tab
        // instance.
        if ( _tabSchoolDetails==null )
        {
          _tabSchoolDetails = new UCTabSchoolDetails();
        }

        return _tabSchoolDetails;
      }
    }
    /// <summary>
    /// BLZSBELearning
    /// </summary>
    protected internal ZSBELearning BLZSBELearning
    {
      get
      {
        if ( _blZSBELearning == null )
        {
          // Built from Environment as it is at first access; later changes to Environment do not
          // replace this instance.
          _blZSBELearning = new ZSBELearning( Environment );
        }

        return _blZSBELearning;
      }
    }
    /// <summary>
    /// nr zakładki systemowej 
    /// </summary>
    protected int IndexTabSystemInformation
    {
      // The constructor has already placed the tab, so setting this afterwards does not move it.
      get { return _IndexTabSystemInformation; }
      set { _IndexTabSystemInformation = value; }
    }
    /// <summary>
    /// nr zakładki systemowej 
    /// </summary>
    protected int _IndexTabSystemInformation = 1;

    #endregion

    #region Class and initialize methods

    /// <summary>
    ///   Inicjalizacja nowego obiektu.
    /// </summary>
    public UCSchoolDetails()
    {
      // Layout setup runs before the tabs are added, so they are attached to an initialized
      // control.
      InitializeComponent();

      // Utwórz zakładki
      AddStandardControlTabs();

      // Set size
      MinimumHorizontalSize = 400;
      MinimumVerticalSize   = 190;
    }
    /// <summary>
    /// Utwórz zakładki
    /// </summary>
    protected void AddStandardControlTabs()
    {
      // TabSchoolDetails
      AddControlAtTab( _IndexTabExerciseAvatar, (TabPageContainerControl)TabSchoolDetails, "Ustawienia" );
      // Systeminformation
      AddControlAtTab( IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe" );
    }
    /// <summary>
    ///   Inicjalizacja kontrolki.
    /// </summary>
    /// <param name="ParentPlugIn"></param>
    /// <param name="ParentEnvironment"></param>
    public override void Initialize( IPlugIn ParentPlugIn, IEnvironment ParentEnvironment )
    {
      // Inicjalizuj
      base.Initialize( ParentPlugIn, ParentEnvironment );
      
      // Zainicjuj detailsy zakładek
      TabSchoolDetails.Initialize               ( this, Environment, ParentPlugIn );
      // Both tabs receive the same parent, environment and plugin, after the base control has been
      // initialized.
      TabSystemInformation.Initialize           ( this, Environment, ParentPlugIn );
    }
    #endregion

    #region Save/Restore

    /// <summary>
    /// zapisz metodę
    /// </summary>
    /// <returns>zapisane detailsy</returns>
    protected override MethodResult DoSave()
    {
      MethodResult result = new MethodResult();
      
      // binding zakładek
      TabSchoolDetails.Save();



      // zapisz główny BO
      result = BLZSBELearning.School.Save( DataManager.Current );

      // The returned result comes only from saving the School; the settings tab's Save is called
      // for its side effect.
      return result;
    }
    /// <summary>
    /// Restorowanie głównego 
    /// </summary>
    /// <param name="ID">ID do restore</param>
    /// <returns>czy restore miał miejsce</returns>
    protected override bool DoRestore( long? ID )
    {
      bool result=false;
      
      // Restore
      BO.School SchoolFull = BLZSBELearning.School.Restore( ID );

      // A null restore means no school exists for this ID, so DataManager and the tabs stay
      // unchanged and false is returned.
      if (SchoolFull != null)
      {
        result = true;
        // The school is loaded before the tab restore and toolbar setup that follow.
        DataManager.LoadData( null, null, SchoolFull );
      

        // Restore zakładek
        TabSchoolDetails.Restore();

        // Stwórz actions dla toolbara,
        CreateToolbarActions();
      }

      return result;
    }
    /// <summary>
    /// Delete method
    /// </summary>
    /// <returns>Method result</returns>
    protected override MethodResult DoRemove()
    {
      MethodResult result = new MethodResult();
      // With no current school, an empty MethodResult is returned and nothing is removed.
      if (DataManager.Current != null)
      {
        List<BO.Student> studentsList    = BLZSBELearning.Student.Restore   (DataManager.Current);
        List<BO.Class>     classesList     = BLZSBELearning.Class.Restore    (DataManager.Current);
        List<BO.Instructor> instructorList = BLZSBELearning.Instructor.Restore(DataManager.Current);



        // One progress step per child object plus one for the school, e.g. 3 students, 2 classes
        // and 1 instructor give 7 steps.
        ProcessStart(ProcessingType.Remove, studentsList.Count + classesList.Count + instructorList.Count+1);
        foreach ( BO.Student item in studentsList )
        {
          result.Add( BLZSBELearning.Student.Remove( item ) );
          Process();
        }

        foreach ( BO.Class item in classesList )
        {
          result.Add( BLZSBELearning.Class.Remove( item ) );
          Process();
        }
        foreach ( BO.Instructor item in instructorList )
        {
          result.Add( BLZSBELearning.Instructor.Remove( item ) );
          Process();
        }
        // The school is removed only if every child removal succeeded; otherwise it stays and the
        // result carries the failures.
        if ( result.Success )
          result.Add( BLZSBELearning.School.Remove( DataManager.Current ) );

        // The last step advances even when the school removal was skipped, so the progress count
        // still reaches its total.
        Process();
      }
      return result;
    }

 
    /// <summary>
    ///   Usunięcie
    /// </summary>
    /// <returns>
    ///   Czy potwierdzono usunięcie.
    /// </returns>
    protected override bool DoConfirmDelete()
    {
      bool result = false;

      // With no current school, false is returned and no dialog is shown.
      if ( DataManager.Current != null )
      {
        // The dialog comes from the framework's factory with this plugin and environment, then
        // receives the school to remove.
        FRemoveSchool activityOther = Gemini.Core.WinForms.Base.Form.Create<FRemoveSchool>( Plugin, Environment );
        activityOther.Initialize( DataManager.Current, Plugin, Environment );
        // Only an OK answer confirms the deletion; any other dialog result keeps the school.
        if ( DialogResult.OK == activityOther.ShowDialog() )
        {
          result =    true;
        }
        else
        {
          result = false;
        }
      }

      return result;
    }


    #endregion
  }
}
