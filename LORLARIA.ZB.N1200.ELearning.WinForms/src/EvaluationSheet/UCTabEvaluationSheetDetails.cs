/*
 * Edits one evaluation sheet: name, abbreviation and salary go through data manager bindings,
 * while the score range lives on a range track bar kept between the neighbouring sheets by weight.
 * DoRestore looks up the sheets with weight one below and one above, derives the bounds _min and
 * _max from them and loads the range. The ValueChanged handler then clamps each move of the slider
 * to those bounds. DoSave writes the range back and moves the neighbours' adjacent edges so the
 * three ranges stay contiguous, so DoRestore must run first for the neighbour fields to be set.
 */
using System;
using System.Windows.Forms;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.EvaluationSheet
{
  public partial class UCTabEvaluationSheetDetails : FM.N000.Base.WinForms.Controls.TabPageContainerControl
  {
    #region Konstruktory

    public UCTabEvaluationSheetDetails()
    {
      InitializeComponent();
      Dock = DockStyle.Fill;
    }

    #endregion Konstruktory

    #region Właściwości

    /// <summary>
    /// Cast of the owning details control; the binding, restore and save steps reach the data
    /// manager and business layer through it.
    /// </summary>
    protected UCEvaluationSheetDetails UCDetails => (UCEvaluationSheetDetails)this.UCBODetails;

    #endregion Właściwości

    #region Zmienne

    /// <summary>
    /// Upper bound for the slider when a next sheet exists; stays 100 until DoRestore derives it
    /// from that sheet.
    /// </summary>
    private int _max = 100;

    #endregion Zmienne

    #region Eventy

    protected override void OnInitialize()
    {
      base.OnInitialize();

      // Datamanager
      UCDetails.DataManager.Bindings.Add(_gTextBoxName, "Name", _gLabelName);
      UCDetails.DataManager.Bindings.Add(_gTextBoxAbbreviation, "Abbreviation", _gLabelAbbreviation);
      UCDetails.DataManager.Bindings.Add(_gSpinEditSalary, "Salary", _gLabelSalary);
      // Attached after the bindings; the handler reads the neighbour fields that DoRestore fills.
      _gRangeTrackBarFromTo.ValueChanged += _gRangeTrackBarFromTo_ValueChanged;
    }

    void _gRangeTrackBarFromTo_ValueChanged(object sender, EventArgs e)
    {
      // Without a next sheet the range must reach 100, so a lowered maximum snaps back to 100;
      // with one, the maximum may not pass _max.
      if (_nextEvaluatonSheet == null)
      {
        var val = _gRangeTrackBarFromTo.Value;
        if (val.Maximum < 100)
        {
          _gRangeTrackBarFromTo.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(_gRangeTrackBarFromTo.Value.Minimum, 100);
        }
      }

      if (_nextEvaluatonSheet != null)
      {
        var val = _gRangeTrackBarFromTo.Value;
        if (val.Maximum > _max)
        {
          _gRangeTrackBarFromTo.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(_gRangeTrackBarFromTo.Value.Minimum, _max);
        }
      }


      // Same rule for the lower end: the first sheet pins Minimum at 0, otherwise it may not drop
      // below _min.
      if (_previousEvaluatonSheet == null)
      {
        var val = _gRangeTrackBarFromTo.Value;
        if (val.Minimum > 0)
        {
          _gRangeTrackBarFromTo.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(0, _gRangeTrackBarFromTo.Value.Maximum);
        }
      }

      if (_previousEvaluatonSheet != null)
      {
        var val = _gRangeTrackBarFromTo.Value;
        if (val.Minimum < _min)
        {
          _gRangeTrackBarFromTo.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(_min, _gRangeTrackBarFromTo.Value.Maximum);
        }
      }
    }

    public override void DoRestore()
    {
      if (UCDetails.DataManager.Current != null)
      {
        _previousEvaluatonSheet = UCDetails.BLZSBELearning.EvaluationSheet.RestoreByWeight(UCDetails.DataManager.Current.Weight.Value - 1);
        _nextEvaluatonSheet = UCDetails.BLZSBELearning.EvaluationSheet.RestoreByWeight(UCDetails.DataManager.Current.Weight.Value + 1);

        if (_previousEvaluatonSheet == null)
        {
          UCDetails.DataManager.Current.From = 0;
        }
        else
        {
          // Leaves the previous sheet at least two points: previous From 20 gives _min 22, so
          // after DoSave it keeps 20 to 21.
          _min = _previousEvaluatonSheet.From.Value + 2;

          if (UCDetails.DataManager.Current.From < _min && UCDetails.DataManager.Current.From.HasValue)
          {
            UCDetails.DataManager.Current.From = _min;
          }
        }

        if (_nextEvaluatonSheet == null)
        {
          UCDetails.DataManager.Current.To = 100;
        }
        else
        {
          // Mirror of _min: next To 80 gives _max 78, and DoSave then sets the next sheet's From
          // to 79.
          _max = _nextEvaluatonSheet.To.Value - 2;

          if (UCDetails.DataManager.Current.To > _max && UCDetails.DataManager.Current.To.HasValue)
          {
            UCDetails.DataManager.Current.To = _max;
          }
        }

        // A null From or To is loaded as 0.
        _gRangeTrackBarFromTo.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(UCDetails.DataManager.Current.From ?? 0, UCDetails.DataManager.Current.To ?? 0);
      }
    }

    public override bool DoSave()
    {
      if (UCDetails.DataManager.Current != null)
      {
        UCDetails.DataManager.Current.From = _gRangeTrackBarFromTo.Value.Minimum;
        UCDetails.DataManager.Current.To = _gRangeTrackBarFromTo.Value.Maximum;

        if (_previousEvaluatonSheet != null)
        {
          // The previous sheet ends one point before this one starts, e.g. From 22 sets its To to
          // 21; it is saved here directly, not through the data manager.
          _previousEvaluatonSheet.To = UCDetails.DataManager.Current.From.Value - 1;
          UCDetails.BLZSBELearning.EvaluationSheet.Save(_previousEvaluatonSheet);
        }

        if (_nextEvaluatonSheet != null)
        {
          _nextEvaluatonSheet.From = (UCDetails.DataManager.Current.To) + 1;
          UCDetails.BLZSBELearning.EvaluationSheet.Save(_nextEvaluatonSheet);
        }
      }

      // Returns true on every path, including when there is no current record.
      return true;
    }

    #endregion Eventy
  }
}
