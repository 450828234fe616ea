/*
 * Shows the units attached to the course selected in the parent course details control, in a
 * DevExpress grid run by a GDataManager, and lets the user create, attach, detach, delete and
 * reorder them. OnInitialize connects the grid and the manager's events to the handlers below, and
 * each handler works through UCDetails.BLELearning against UCDetails.DataManager.Current. Two
 * flags shared by all edit handlers gate changes: DoRestore clears both when the course already
 * has exercise statistics, and ConfirmChanges then shows a confirmation dialog before the next
 * edit. After a relation is removed or swapped, every remaining view refreshes its weight.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;
using static Gemini.Dictionary.Text;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Objects;
using LORLARIA.GM.N610.ELearning.WinForms.Unit;
using UnitSearch = LORLARIA.GM.N610.ELearning.BL.BO.Unit.Search;
using Search_Exercise = LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise.Search;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;
using Form = Gemini.Core.WinForms.Base.Form;
namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    public partial class UCTabCourseUnits :
        TabPageContainerControl
    {
        public UCTabCourseUnits()
            : base()
        {            
            // Builds the designer controls before anything else, because the data manager is bound
            // to the grid field they create.
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        #region Fields
        /// <summary>
        /// Cached search object, created on first access through ParamSearch.
        /// </summary>
        private N610.ELearning.BL.BO.Unit.Search _paramSearch;
        private GDataManager<UnitView, N610.ELearning.BL.BO.Unit.Search> _GDataManagerUnit;
        /// <summary>
        /// Created on the first delete that asks to remove exercises and reused afterwards, so its
        /// processing delegate is bound only once.
        /// </summary>
        private ProgressForm _progressForm;
        #endregion

        #region Properties
        /// <summary>
        /// Plain cast of the base details control; a host of another type throws
        /// InvalidCastException here.
        /// </summary>
        protected UCCourseDetails UCDetails 
        {
            get { return (UCCourseDetails)base.UCBODetails; }
        }

        internal N610.ELearning.BL.BO.Unit.Search ParamSearch
        {
            get
            {
                if (_paramSearch == null)
                {
                    _paramSearch = new N610.ELearning.BL.BO.Unit.Search();
                }
                // CourseID is reassigned on every get so the cached object follows whichever
                // course is current; a null current course throws here.
                _paramSearch.CourseID = UCDetails.DataManager.Current.ID;
                _paramSearch.IsReadOnlyCourseIDExerciseID = true;
                return _paramSearch;
            }
        }

        internal GDataManager<UnitView, N610.ELearning.BL.BO.Unit.Search> DataManagerExercise
        {
            get
            {
                if (_GDataManagerUnit == null)
                {
                    // Created lazily and bound to the designer grid, so first use must come after
                    // InitializeComponent.
                    _GDataManagerUnit = new GDataManager<UnitView, N610.ELearning.BL.BO.Unit.Search>("Zestawycwiczen", _gDataGridViewExercise);
                }
                return _GDataManagerUnit;
            }
        }
        #endregion

        #region Methods
        protected override void OnInitialize()
        {
            base.OnInitialize();

            _gDataGridViewExercise.CellDoubleClick += new DataGridViewCellEventHandler(CellDoubleClick);

            DataManagerExercise.SaveMode = GDataManagerSaveMode.Local;
            // DoCreateToolbarActions assigns this property again and replaces the whole set, not
            // just part of it.
            DataManagerExercise.AllowedActions = ControlActionType.GridNew | ControlActionType.GridDelete | ControlActionType.GridMove;
            // Column names and the captions on the next line are matched by position: Weight gets
            // the LP caption, ID the ID caption, and so on.
            DataManagerExercise.InitColumns(new string[] { "Weight", "ID", "Title", "CreateDate" });
            DataManagerExercise.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.LP.Value, Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Title.Value, Gemini.Dictionary.Text.Grid.CreateDate.Value };
            DataManagerExercise.OnLoadData += new GDataManagerListEventHandler<UnitView>(OnLoadData);
            DataManagerExercise.OnCreate += new GDataManagerCreateObjectEventHandler<UnitView>(OnCreate);
            DataManagerExercise.OnDelete += new GDataManagerDeleteObjectEventHandler<UnitView>(OnDelete);
            DataManagerExercise.OnMove += new GDataManagerMoveEventHandler<UnitView>(OnMove);
        }

        /// <summary>
        /// Opens the unit editor for the Source of the selected view; with no current row nothing
        /// happens.
        /// </summary>
        private void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DataManagerExercise.Current == null)
                return;
            Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(UI.UnitEdit), new Param(DataManagerExercise.Current.Source));
        }

        /// <summary>
        /// Reimplementation of DoRestore method
        /// </summary>
        public override void DoRestore()
        {
            // With no course selected nothing is loaded and the grid keeps its previous rows.
            if (UCDetails.DataManager.Current != null)
            {
                DataManagerExercise.LoadData();

                Search_Exercise paramSearch = new Search_Exercise();
                paramSearch.CourseID = UCDetails.DataManager.Current.ID;
                // Any exercise statistic for the course clears both flags, so the next create,
                // attach, detach, delete or move first goes through ConfirmChanges; with a count
                // of zero the flags keep their current values.
                if (UCDetails.BLELearning.Statistic.Exercise.Count(paramSearch) > 0)
                {
                    _isChangesToUnitConfirmed = false;
                    _isChangesToUnitAllowed = false;
                }
                
            }
        }

        /// <summary>
        /// Method used for initialize a specific exercise list actions on a specific toolbar
        /// </summary>
        internal void DoCreateToolbarActions(string ToolbarName)
        {
            // Plain assignment drops GridNew, GridDelete and GridMove set in OnInitialize, leaving
            // the grid with refresh, search and properties only.
            DataManagerExercise.AllowedActions =
                ControlActionType.GridRefresh |
                ControlActionType.GridSearch |
                ControlActionType.Properties;

            // The last constructor argument is the handler run when the action is used; the second
            // action below is wired the same way to RemoveExistingUnit.
            UCDetails.ControlActionContainer.Add(
                            ToolbarName,
                            new ControlActionDescription("Dolaczzestawcwiczen",
                                                         new ControlActionKey(ControlActionType.Refresh, 52),
                                                         null,
                                                         ControlActionVisibilityType.Menu | ControlActionVisibilityType.Toolbar,                                                         
                                                         Properties.Resources.Relationship_Add,
                                                         AddExistingUnit)
                            );

            UCDetails.ControlActionContainer.Add(
                            ToolbarName,
                            new ControlActionDescription("Odlaczzestawcwiczen",
                                                         new ControlActionKey(ControlActionType.Refresh, 53),
                                                         null,
                                                         ControlActionVisibilityType.Menu | ControlActionVisibilityType.Toolbar,
                                                         Properties.Resources.Relationship_Separate,
                                                         RemoveExistingUnit)
                            );
        }

        /// <summary>
        /// Every edit handler starts with the same two steps: confirm, then stop if changes are not
        /// allowed.
        /// </summary>
        internal void AddExistingUnit(object sender, System.EventArgs e)
        {
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)
                return;

            if (UCDetails.DataManager.Current == null)
                return;

            UnitSearch paramSearch = new UnitSearch();
            // NotInCourseID limits the picker to units not yet related to this course, so the same
            // unit is not offered twice.
            paramSearch.NotInCourseID = UCDetails.DataManager.Current.ID;
            Param param = new Param(ShowMode.Select);
            param.IsMultiSelectEnabled = true;
            Environment.WindowsHandler.Show(UCBODetails.Plugin.Name, new AccessDescription(UI.UnitList), param, paramSearch);

            if (param.ObjectList != null)
            {
                // Items that are not BL.BO.Unit are skipped, and the result of each Add is not
                // checked before reloading.
                foreach (object item in param.ObjectList)
                {
                    BL.BO.Unit unit = item as BL.BO.Unit;
                    if (unit != null)
                    {
                        UCDetails.BLELearning.Course.UnitRelation.Add(UCDetails.DataManager.Current, unit);
                    }
                }
                // Reload happens only when the picker filled ObjectList; a null list leaves the
                // grid untouched.
                DataManagerExercise.LoadData();
            }

        }

        internal void RemoveExistingUnit(object sender, System.EventArgs e)
        {
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)
                return;

            // The business-layer Remove runs only when both a course and a grid row are selected,
            // and the row leaves the grid only if Remove returns true. Only the relation is
            // removed here; the unit itself stays.
            if (UCDetails.DataManager.Current != null && DataManagerExercise.Current != null 
                && UCDetails.BLELearning.Course.UnitRelation.Remove(UCDetails.DataManager.Current, DataManagerExercise.Current.Unit))
            {
                DataManagerExercise.Remove(DataManagerExercise.Current);
                foreach (UnitView view in DataManagerExercise.GetObjectCollection())
                {
                    view.RefreshWeight();
                }
            }
        }

        private void ConfirmChanges()
        {
            // The dialog appears only while changes are unconfirmed and a course is selected. OK
            // sets both flags to true, so later edits skip the dialog until DoRestore clears them
            // again.
            if (!_isChangesToUnitConfirmed && UCDetails.DataManager.Current != null)
            {
                FConfirmChangesCourse form =
                    FConfirmChangesCourse.Create<FConfirmChangesCourse>(Plugin, Environment);

                form.Initialize(UCDetails.DataManager.Current);
                if (DialogResult.OK == form.ShowDialog())
                {
                    _isChangesToUnitAllowed = true;
                    _isChangesToUnitConfirmed = true;
                }
                else
                {
                    _isChangesToUnitConfirmed = false;
                    _isChangesToUnitConfirmed = false;
                }

            }            
        }

        /// <summary>
        /// Method used to create new Unit
        /// </summary>
        private UnitView OnCreate(GDataManagerArgs Args)
        {
            // Returns null when changes are not allowed, the dialog is cancelled, no unit was made
            // or the relation could not be added; otherwise it returns a view reloaded by ID.
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)
                return null;

            FNewUnit form = Form.Create<FNewUnit>(UCDetails.Plugin, Environment);
            form.Initialize(UCDetails.DataManager.Current, UCDetails.Plugin, Environment);
            // The conditions are checked from left to right, so the relation is added only after
            // OK and a non-null NewUnit.
            if (DialogResult.OK == form.ShowDialog() && form.NewUnit != null && UCDetails.BLELearning.Course.UnitRelation.Add(UCDetails.DataManager.Current, form.NewUnit))
            {
                return new UnitView(UCDetails.DataManager.Current, UCDetails.BLELearning.Unit.View.RestoreByID(form.NewUnit));
            }
            return null;

        }

        /// <summary>
        /// Method used to remove a specific Unit and all its contents
        /// </summary>
        private void OnDelete(GDataManagerDeleteArgs<UnitView> Args)
        {
            ConfirmChanges();
            if (!_isChangesToUnitAllowed) 
                return;
                
            // Args.Success is left untouched when no course is selected or the dialog is
            // cancelled.
            if (UCDetails.DataManager.Current != null)
            {
                FRemoveUnit form = Form.Create<FRemoveUnit>(Plugin, Environment);
                form.Initialize(UCDetails.BLELearning, Args.Object.Unit);
                if (DialogResult.OK == form.ShowDialog())
                {
                    Args.Success = UCDetails.BLELearning.Course.UnitRelation.Remove(UCDetails.DataManager.Current, Args.Object.Unit);
                    if (Args.Success)
                    {
                        // With RemoveExercises set, the progress dialog runs DoRemoveExrcises,
                        // which also removes the unit. Otherwise only the unit is removed.
                        if (form.RemoveExercises)
                        {
                            if (_progressForm == null)
                            {
                                _progressForm = new ProgressForm(ProcessingEvents.Remove.Value);
                                _progressForm.DoProcessing = new ProgressForm.DelegateProcessing(DoRemoveExrcises);
                            }
                            _progressForm.ShowDialog();
                        }
                        else
                        {
                            UCDetails.BLELearning.Unit.Remove(Args.Object.Unit);
                        }
                    }

                    // Weights are refreshed after an OK even when the relation removal failed.
                    foreach (UnitView view in DataManagerExercise.GetObjectCollection())
                    {
                        view.RefreshWeight();
                    }
                }
            }
        }
        #endregion
        #region Change confirmation
        /// <summary>
        /// Both flags start true, so a course without exercise statistics can be edited without any
        /// confirmation.
        /// </summary>
        bool _isChangesToUnitConfirmed = true;
        bool _isChangesToUnitAllowed = true; 
        #endregion
        private MethodResult DoRemoveExrcises()
        {
            MethodResult result = new MethodResult();
            // Works on the unit of the grid's current row, not on a unit passed in.
            List<BL.BO.Exercise> exercises = UCDetails.BLELearning.Exercise.Restore(DataManagerExercise.Current.Unit);
            if (exercises.Count > 0)
            {
                _progressForm.Initialize(exercises.Count);
                foreach (BL.BO.Exercise exercise in exercises)
                {
                    // An exercise is removed only when Unit.Count returns exactly 1 for it.
                    // Example: three exercises whose counts are 1, 2 and 1 lead to two removals,
                    // while the progress bar still takes three steps.
                    if (UCDetails.BLELearning.Unit.Count(exercise) == 1)
                    {
                        result.Add(UCDetails.BLELearning.Exercise.Remove(exercise));
                    }
                    _progressForm.PerformStep();
                    // Lets the progress dialog repaint between removals while the loop holds the
                    // UI thread.
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            // The unit is removed last, after its exercises, and every result is collected into
            // one MethodResult.
            result.Add(UCDetails.BLELearning.Unit.Remove(DataManagerExercise.Current.Unit));

            return result;
        }

        #region Move UC
        /// <summary>
        /// Method used to move a Unit in the structure
        /// </summary>
        private void OnMove(GDataManagerMoveArgs<UnitView> Args)
        {
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)
                return;

            if (UCDetails.DataManager.Current != null)
            {
                // Swap exchanges the positions of the dragged unit and the target unit; weights
                // are refreshed even when it fails.
                Args.Success = UCDetails.BLELearning.Course.UnitRelation.Swap(UCDetails.DataManager.Current, Args.Object.Unit, Args.ObjectTo.Unit);
                foreach (UnitView view in DataManagerExercise.GetObjectCollection())
                {
                    view.RefreshWeight();
                }
            }
        }

        /// <summary>
        /// Method used to retrive collection of units for the course
        /// </summary>
        private IList<UnitView> OnLoadData(GDataManagerArgs Args)
        {
            List<UnitView> views = new List<UnitView>();

            // Restores the view rows for the current course; each row is wrapped with that course
            // so the UnitView keeps a reference to it.
            IList<BL.BO.View.Unit> list = UCDetails.BLELearning.Unit.View.Restore(UCDetails.DataManager.Current);

            foreach (BL.BO.View.Unit item in list)
            {
                views.Add(new UnitView(UCDetails.DataManager.Current, item));
            }
            return views;
        }
        #endregion
    }
}
