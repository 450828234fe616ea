/*
 * Shows advanced details of the current unit: a statistics switch, a language selector, a
 * read-only count of exercise statistic entries and an embedded course list. Initialize binds the
 * language combo and statistics checkbox through the parent details control's DataManager.
 * DoRestore recounts the entries and then creates the course list on the first restore with a
 * current unit, or refreshes it on later restores.
 */
using System;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using static LORLARIA.GM.N610.ELearning.BL.BO.Course;
using static LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.GM.N610.ELearning.WinForms.Course;
using Search = LORLARIA.GM.N610.ELearning.BL.BO.Course.Search;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;
  public partial class UCTabUnitAdvancedDetails : TabPageContainerControl
  {
    public UCTabUnitAdvancedDetails()
    {
      InitializeComponent();

      Dock = System.Windows.Forms.DockStyle.Fill;
    }

    protected UCUnitDetails UCDetails
    {
      // This hard cast assumes the owning details control is a UCUnitDetails; any other type
      // throws InvalidCastException.
      get { return (UCUnitDetails) UCBODetails; }
    }

    public override void Initialize(IUCBODetails UCBODetails, IEnvironment Environment, IPlugIn PlugIn)
    {
      base.Initialize(UCBODetails, Environment, PlugIn);

      _gComboBoxISO639_3.SetDataSource(Environment.LanguageConfig.All, "ISO639_3");

      UCDetails.DataManager.Bindings.Add(_gComboBoxISO639_3, "ISO639_3", _gLabelISO639_3);
      UCDetails.DataManager.Bindings.Add(_gCheckBoxIsStatistic, "IsStatistic", _gLabelIsStatistic);

      SetISO639_3Visibiliti();
    }

    public override bool DoSave()
    {
      return true;
    }

    #region Restore

    public override void DoRestore()
    {
      //statystyka
      var s = new BL.BO.Statistic_Exercise.Search {UnitID = UCDetails.DataManager.Current.ID};
      // Counts exercise statistic entries filtered by the current unit's ID and shows the result
      // in the read-only text box.
      _gTextBoxUnit_Exercise_UserCount.Integer = UCDetails.BLELearning.Statistic.Exercise.Count(s);

      RestoreCourse();
    }

    internal Search ParamSearch
    {
      get
      {
        if (_paramSearch == null)
        {
          _paramSearch = new Search();
        }

        // UnitID is reassigned on every read, so the one reused Search instance always follows
        // whichever unit is current.
        _paramSearch.UnitID = UCDetails.DataManager.Current.ID;
        return _paramSearch;
      }
    }

    private void RestoreCourse()
    {
      if (UCDetails.DataManager.Current != null)
      {
        if (_UCCourseList == null)
        {
          _UCCourseList =
            (UCCourseList)
            Environment.WindowsHandler.Show(UCDetails, null, "LORLARIA.GM.610.ELearning.WinForms", new AccessDescription(Objects.UI.CourseList),
                                            new Param(ShowMode.SearchTool), ParamSearch);

          // If Show returns null, the field stays null and the next restore tries to create the
          // list again.
          if (_UCCourseList != null)
          {
            //przypisanie kontrolki
            _UCCourseList.WindowsFormsControl.Dock = System.Windows.Forms.DockStyle.Fill;

            _gGroupBoxExerciseUsage.Controls.Add(_UCCourseList.WindowsFormsControl);
          }
        }
        else
        {
          // Later restores keep the embedded list and refresh it with the updated search.
          _UCCourseList.Exec(ControlActionKey.Refresh, new Param(ShowMode.SearchTool), ParamSearch);
        }
      }
    }

    #endregion



    private void SetISO639_3Visibiliti()
    {
      // With a single configured language (Count of 1) the label and combo are both hidden.
      if (Environment.LanguageConfig.Count > 1)
      {
        _gLabelISO639_3.Visible = true;
        _gComboBoxISO639_3.Visible = true;
      }
      else
      {
        _gLabelISO639_3.Visible = false;
        _gComboBoxISO639_3.Visible = false;
      }
    }
  }
}
