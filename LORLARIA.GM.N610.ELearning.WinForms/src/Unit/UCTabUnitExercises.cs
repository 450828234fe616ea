/*
 * A tab inside the unit details that lists, orders and links the exercises of the unit shown in
 * UCDetails. OnInitialize points the shared Exercise view statics at the BL and translator of the
 * details, configures the exercise grid and hooks its load, create, delete and move events.
 * DoCreateToolbarActions adds attach and detach buttons to a toolbar. DoRestore reloads the list
 * and clears both flags once exercise statistics exist for the unit, so each later change passes
 * through ConfirmChanges and its dialog. Each change handler then updates the unit–exercise
 * relation through the BL and refreshes the weight of each row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Collections;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Interface;

using BOExercise = LORLARIA.GM.N610.ELearning.BL.BO.Exercise;


using BLELearning = LORLARIA.GM.N610.ELearning.BL.BO.View;

using FrameworkText = Gemini.Dictionary.Text;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    public partial class UCTabUnitExercises : TabPageContainerControl
    {
        /// <summary>
        /// Czy potwierdzono zmiany przed ich wprowadzeniem
        /// </summary>
        bool _isChangesToUnitConfirmed = true;
        /// <summary>
        /// Czy mozna wprowadzac zmiany do rozdzialu
        /// </summary>
        bool _isChangesToUnitAllowed = true;

        /// <summary>
        /// kontrolka UCTabUnitExercises
        /// </summary>
        public UCTabUnitExercises()
        {
            InitializeComponent();
            // Docking is set in code after InitializeComponent, so the control fills its tab page.
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }


        #region UCDetails
        /// <summary>
        /// szczegóły kontrolki tej zakladki
        /// </summary>
        protected UCUnitDetails UCDetails
        {
            get
            {
                // Casts the base UCBODetails to UCUnitDetails. The cast throws if this tab sits in
                // other details, and every handler here relies on it for the current unit and the
                // BL.
                return (UCUnitDetails) this.UCBODetails;
            }
        }
        #endregion UCDetails


        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Static BaseView members shared by every Exercise view, so the tab initialized last
            // decides which BL and translator they use.
            Gemini.Core.BL.BO.BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise, LORLARIA.GM.N610.ELearning.BL.ELearning>.ParrentBL = UCDetails.BLELearning;
            Gemini.Core.BL.BO.BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise, LORLARIA.GM.N610.ELearning.BL.ELearning>.Translator = UCDetails.Environment.Translator;

            // A double-click opens the exercise editor; CellDoubleClick does nothing when no row
            // is current.
            _gDataGridViewExercise.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(CellDoubleClick);

            DataManagerExercise.SaveMode = Gemini.Core.WinForms.Controls.GDataManagerSaveMode.Automatic;
            DataManagerExercise.AllowedActions =
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Choice |
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Refresh |
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Search |
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Details;
            // Columns and captions are matched by position. Weight is shown under the LP caption
            // and is recomputed by RefreshWeight after each move or removal.
            DataManagerExercise.InitColumns(new String[] { "Weight", "ID", "Title", "Type", "CreateDate" });
            DataManagerExercise.ColumnCaptions = new String[] { Gemini.Dictionary.Text.Grid.LP.Value, Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Title.Value, Gemini.Dictionary.Text.Grid.Type.Value, Gemini.Dictionary.Text.Grid.CreateDate.Value };

            // Load, create, delete and move requests from the grid are routed to the private
            // handlers below.
            DataManagerExercise.OnLoadData += new Gemini.Core.WinForms.Controls.GDataManagerListEventHandler<ExerciseView>(OnLoadData);
            DataManagerExercise.OnCreate += new Gemini.Core.WinForms.Controls.GDataManagerCreateObjectEventHandler<ExerciseView>(OnCreate);
            DataManagerExercise.OnDelete += new Gemini.Core.WinForms.Controls.GDataManagerDeleteObjectEventHandler<ExerciseView>(OnDelete);
            DataManagerExercise.OnMove += new Gemini.Core.WinForms.Controls.GDataManagerMoveEventHandler<ExerciseView>(OnMove);
        }

        private void CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DataManagerExercise.Current == null)
                return;
            this.Environment.WindowsHandler.Show(
                    Plugin.Name,
                    new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.GM.N610.ELearning.BL.Dictionary.Objects.UI.ExerciseEdit),
                    new LORLARIA.FM.N000.Base.WinForms.Classes.Param(DataManagerExercise.Current.Source));
        }

        #region GDataManagerExercise
        /// <summary>
        /// Odswiezenie danych zakladki
        /// </summary>
        public override void DoRestore()
        {
            // Without a current unit nothing is loaded and the flags keep their values.
            if (UCDetails.DataManager.Current != null)
            {
                DataManagerExercise.LoadData();

                LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise.Search P =
                    new LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise.Search();
                P.UnitID = UCDetails.DataManager.Current.ID;
                // Once any exercise statistic is counted for this unit, both flags go false. The
                // next attach, detach, create, delete or move then shows FConfirmChangesUnit
                // first. A count of 0 leaves the flags as they were.
                if (UCDetails.BLELearning.Statistic.Exercise.Count(P) > 0)
                {
                    //Ucznie juz wykonywali
                    _isChangesToUnitConfirmed = false;
                    _isChangesToUnitAllowed = false;
                }
            }
        }



        #region DataGridView
        /// <summary>
        /// Dodanie akcji Dolacz/Odlacz cwiczenie do toolbara
        /// </summary>
        /// <param name="ToolbarName"></param>
        internal void DoCreateToolbarActions(string ToolbarName)
        {
            // Replaces the action set from OnInitialize: Choice and Details give way to
            // DataGridView, Remove and Move. This only lasts if it runs after OnInitialize, which
            // would otherwise overwrite it.
            DataManagerExercise.AllowedActions =
            Gemini.Core.WinForms.Controls.Type.ControlActionType.DataGridView |
            Gemini.Core.WinForms.Controls.Type.ControlActionType.Refresh |
            Gemini.Core.WinForms.Controls.Type.ControlActionType.Search |
            Gemini.Core.WinForms.Controls.Type.ControlActionType.Remove |
            Gemini.Core.WinForms.Controls.Type.ControlActionType.Move;
            // Adds two buttons to the named toolbar of UCDetails. Each is keyed by the
            // DataGridView action type plus a number, and a click runs AddExistingExercise or
            // RemoveExistingExercise.
            UCDetails.ControlActionContainer.Add(
                                ToolbarName,
                                new Gemini.Core.WinForms.Base.ControlActionDescription(
                                    "Dolaczcwiczenie",
                                    new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.DataGridView, 52),
                                    null,
                                    Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All,
                    LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Relationship_Add,
                                    new System.EventHandler(this.AddExistingExercise)));
            UCDetails.ControlActionContainer.Add(
                                ToolbarName,
                                new Gemini.Core.WinForms.Base.ControlActionDescription(
                                    "Odlaczcwiczenie",
                                    new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.DataGridView, 53),
                                    null,
                                    Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All,
                    LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Relationship_Separate,
                                    new System.EventHandler(this.RemoveExistingExercise)));
        }


        /// <summary>
        /// Dolacz juz istniejace cwiczenie do rozdzialu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void AddExistingExercise(object sender, EventArgs e)
        {
            // ConfirmChanges may show a dialog first; the method stops unless changes are allowed
            // afterwards.
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)
                return;
            BOExercise.Search S =
                new BOExercise.Search();
            // The search offers only exercises not yet in this unit that match its difficulty,
            // branch and subject.
            S.NotInUnitID = UCDetails.DataManager.Current.ID;
            S.DifficultyID = UCDetails.DataManager.Current.DifficultyID;
            S.BranchID = UCDetails.DataManager.Current.BranchID;
            S.SubjectID = UCDetails.DataManager.Current.SubjectID;
            // AssignmentMultiSelect with IsMultiSelectEnabled lets the exercise list return
            // several picks in P.ObjectList.
            LORLARIA.FM.N000.Base.WinForms.Classes.Param P = new LORLARIA.FM.N000.Base.WinForms.Classes.Param(ShowMode.AssignmentMultiSelect);
            P.IsMultiSelectEnabled = true;
            // Wyszukanie dostepnych cwiczen
            this.Environment.WindowsHandler.Show(
                "LORLARIA.GM.610.ELearning.WinForms",
                new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.GM.N610.ELearning.BL.Dictionary.Objects.UI.ExerciseList),
                P,
                S);

            // P.ObjectList is read right after Show returns. If it is null, nothing is linked and
            // the grid is not reloaded. Items that are not a BL.BO.Exercise are skipped.
            if (P.ObjectList != null)
            {
                foreach (object Obj in P.ObjectList)
                {
                    BL.BO.Exercise BO =
                        Obj as BL.BO.Exercise;
                    if (BO != null)
                        UCDetails.BLELearning.Unit.ExerciseRelation.Add(UCDetails.DataManager.Current, BO);
                }

                // A full reload brings in the newly linked exercises as the BL now returns them
                // for the unit.
                DataManagerExercise.LoadData();
            }
        }

        /// <summary>
        /// Odlacz cwiczenie od rozdzialu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void RemoveExistingExercise(object sender, EventArgs e)
        {
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)
                return;
            // Nothing happens unless both a unit and an exercise row are current. The row leaves
            // the grid only when the BL reports the relation removed, and the remaining rows then
            // recompute their weight.
            if (UCDetails.DataManager.Current != null && DataManagerExercise.Current != null)
                if (UCDetails.BLELearning.Unit.ExerciseRelation.Remove(
                    UCDetails.DataManager.Current, DataManagerExercise.Current.Exercise))
                {
                    DataManagerExercise.Remove(DataManagerExercise.Current);
                    foreach (ExerciseView ExercisesView in DataManagerExercise.GetObjectCollection())
                        ExercisesView.RefreshWeight();
                }
        }

        /// <summary>
        /// Potwierdz zmiany
        /// </summary>
        private void ConfirmChanges()
        {
            // FConfirmChangesUnit is shown only while the unit is unconfirmed and a unit is
            // current. OK sets both flags to true, so later changes go through without asking
            // until DoRestore counts statistics again.
            if (!_isChangesToUnitConfirmed)
                if (UCDetails.DataManager.Current != null)
                {
                    FConfirmChangesUnit F =
                        Gemini.Core.WinForms.Base.Form.Create<FConfirmChangesUnit>(this.Plugin, this.Environment);
                    F.Initialize(UCDetails.DataManager.Current);

                    if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this._isChangesToUnitAllowed = true;
                        this._isChangesToUnitConfirmed = true;
                    }
                    else
                    {
                        this._isChangesToUnitConfirmed = false;
                        this._isChangesToUnitConfirmed = false;
                    }
                }
        }
        
        #endregion DataGridView
        #endregion GDataManagerTab



        private void OnMove(Gemini.Core.WinForms.Controls.GDataManagerMoveArgs<ExerciseView> Args)
        {
            // Args.Success passes the BL result of swapping the moved exercise with its target in
            // the unit back to the DataManager.
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)                
                return;
            if (UCDetails.DataManager.Current != null)
            {
                Args.Success =
                    UCDetails.BLELearning.Unit.ExerciseRelation.Swap(
                    UCDetails.DataManager.Current,
                    Args.Object.Exercise, Args.ObjectTo.Exercise);

                // Weights are refreshed on every row after the swap call, whatever its result.
                foreach (ExerciseView TestView in DataManagerExercise.GetObjectCollection())
                {
                    TestView.RefreshWeight();
                }
            }
        }

        private void OnDelete(Gemini.Core.WinForms.Controls.GDataManagerDeleteArgs<ExerciseView> Args)
        {
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)
                return;
            if (UCDetails.DataManager.Current != null)
            {
                // FRemoveExercise asks about removing the chosen exercise. On any result but OK
                // nothing changes and Args.Success keeps its value.
                Gemini.Core.WinForms.Interface.IForm F =
                    Gemini.Core.WinForms.Base.Form.Create<LORLARIA.GM.N610.ELearning.WinForms.Exercise.FRemoveExercise>(this.Plugin, this.Environment);
                (F as LORLARIA.GM.N610.ELearning.WinForms.Exercise.FRemoveExercise).Initialize(UCDetails.BLELearning, Args.Object.Exercise);
                if (System.Windows.Forms.DialogResult.OK == F.ShowDialog())
                {
                    // The relation is removed before Unit.Count is checked, so the count sees only
                    // the links that remain.
                    Args.Success =
                        UCDetails.BLELearning.Unit.ExerciseRelation.Remove(
                        UCDetails.DataManager.Current, Args.Object.Exercise);
                    // The exercise record itself is deleted when Unit.Count returns 0 for it.
                    if (UCDetails.BLELearning.Unit.Count(Args.Object.Exercise) == 0)
                        UCDetails.BLELearning.Exercise.Remove(Args.Object.Exercise);

                    foreach (ExerciseView TestView in DataManagerExercise.GetObjectCollection())
                    {
                        TestView.RefreshWeight();
                    }
                }
            }
        }

        private ExerciseView OnCreate(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            ConfirmChanges();
            if (!_isChangesToUnitAllowed)
                return null;

            // Returns null, and so adds no row, when changes are not allowed, the dialog is not
            // confirmed, no NewExercise is produced, or the BL does not add the link. Otherwise
            // the new exercise is read back as a view tied to the current unit.
            IForm FRolelExercise =
                Gemini.Core.WinForms.Base.Form.Create<LORLARIA.GM.N610.ELearning.WinForms.Exercise.FNewExercise>(this.UCDetails.Plugin, this.Environment);
            (FRolelExercise as LORLARIA.GM.N610.ELearning.WinForms.Exercise.FNewExercise).Initialize(UCDetails.DataManager.Current, this.UCDetails.Plugin, this.Environment);
                        if (FRolelExercise.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            if ((FRolelExercise as LORLARIA.GM.N610.ELearning.WinForms.Exercise.FNewExercise).NewExercise != null)
                                if (UCDetails.BLELearning.Unit.ExerciseRelation.Add(
                                    UCDetails.DataManager.Current,
                                    (FRolelExercise as LORLARIA.GM.N610.ELearning.WinForms.Exercise.FNewExercise).NewExercise))
                                    return new ExerciseView(UCDetails.DataManager.Current,
                                        UCDetails.BLELearning.Exercise.View.Restore((FRolelExercise as LORLARIA.GM.N610.ELearning.WinForms.Exercise.FNewExercise).NewExercise));
            return null;
        }


        private IList<ExerciseView> OnLoadData(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            
            List<ExerciseView> ViewList = new List<ExerciseView>();
            // Restores the exercise views linked to the current unit and wraps each one together
            // with that unit.
            IList<BLELearning.Exercise> ListBO = UCDetails.BLELearning.Exercise.View.Restore(UCDetails.DataManager.Current);
            foreach (BLELearning.Exercise BO in ListBO)
            {
                ViewList.Add(new ExerciseView(UCDetails.DataManager.Current,BO));
            }
            return ViewList;
        }
    }
}
