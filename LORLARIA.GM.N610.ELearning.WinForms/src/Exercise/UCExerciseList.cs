/*
 * Shows exercises as a searchable grid on top of UCBOList, and the base data manager calls the On*
 * overrides for loading, searching, creating, saving and opening rows. InitAll sets the columns
 * and the allowed actions, and it also assigns the static ParrentBL and Translator that every row
 * of this generic base shares, so it must run before any row reads an exercise. Loading wraps each
 * view record that matches the current criteria. Creating and saving both rebuild the current row
 * from a newly restored view. DialogResultOK fills Param with the current row and all selected
 * rows for a caller that opened the list as a picker.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Gemini.Core.BL.BO;
    using Gemini.Core.BL.Interface.BO;
    using Gemini.Core.WinForms.Base;
    using Gemini.Core.WinForms.Controls;
    using Gemini.Core.WinForms.Controls.Type;
    using LORLARIA.FM.N000.Base.WinForms.Controls;
    using N610 = LORLARIA.GM.N610.ELearning.BL;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    using DevExpress.Data;
    using Gemini.Core.BL;
    using Gemini.Dictionary;

    public class UCExerciseList : UCBOList<ExerciseView, UCExerciseDetails, LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search>
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public UCExerciseList()
        {
            InitializeComponent();
        }

        #endregion
        #region Protected Properties

        /// <summary>
        /// The business object is created on first use from Environment, and every later read
        /// returns that same instance.
        /// </summary>
        protected virtual N610.ELearning BLELearning
        {
            get
            {
                if (_blELearning == null)
                {
                    _blELearning = new N610.ELearning(this.Environment);
                }
                return _blELearning;
            }
        }
        private N610.ELearning _blELearning;

        #endregion

        protected override void InitAll()
        {
            base.InitAll();
            // This is a static member of the generic base, so the assignment also applies to
            // Unit.ExerciseView, which shares the same type arguments, and the control that runs
            // InitAll last sets the value for all rows.
            BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise, N610.ELearning>.ParrentBL = BLELearning;
            BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise, N610.ELearning>.Translator = this.Environment.Translator;
            DataManager.AppendNewObject = false;
            DataManager.SaveMode = GDataManagerSaveMode.Dialog;
            // The bitwise complement allows every action except Add and FileClose.
            DataManager.AllowedActions = ~(ControlActionType.Add | ControlActionType.FileClose);
            DataManager.InitColumns(new string[] { "ID", "Title", "Type", "CreateDate" });
            // The captions match the columns passed to InitColumns by position, so both arrays
            // must keep the same order.
            DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Title.Value, Gemini.Dictionary.Text.Grid.Type.Value, Gemini.Dictionary.Text.Grid.CreateDate.Value };
        }

        protected override void OnSave(GDataManagerArgs<ExerciseView> Args)
        {
            if (Args.Object != null)
            {
                // The details view is saved first, and the current row is then replaced with a
                // freshly restored view, so the grid shows the stored values.
                DetailsView.Save();
                DataManager.Current = new ExerciseView(this.BLELearning.Exercise.View.Restore(DataManager.Current.Source));
            }
        }
        protected override void OnSearch(GDataManagerArgs<ExerciseView> Args)
        {
            // A new dialog is built on each search and prefilled with the current criteria. If it
            // is cancelled, the criteria and the loaded rows stay unchanged.
            FSearchExercise FSearchExercise = new FSearchExercise();
            FSearchExercise.Initialize(this.Plugin, this.Environment);
            FSearchExercise.Search = DataManager.CurrentSearchCriteria;

            if (FSearchExercise.ShowDialog() == DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = FSearchExercise.Search;
                DataManager.LoadData();
            }
        }
        protected override IList<ExerciseView> OnLoadData(GDataManagerArgs Args)
        {
            // The total is the count of the exercises matching the current criteria.
            DataManager.TotalCount = BLELearning.Exercise.Count(DataManager.CurrentSearchCriteria);
            List<ExerciseView> l_ExerciseView = new List<ExerciseView>();
            // The rows come from a separate query on the same criteria, so TotalCount and the row
            // count are two independent results.
            IList<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise> l_lstExercises = this.BLELearning.Exercise.View.Restore(DataManager.CurrentSearchCriteria);
            foreach (LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise i_Exercise in l_lstExercises)
            {
                l_ExerciseView.Add(new ExerciseView(i_Exercise));
            }

            return l_ExerciseView;
        }
        protected override ExerciseView OnCreate(GDataManagerArgs Args)
        {
            // The form is created and then initialized with the same plugin and environment.
            FNewExercise l_FNewExercise = FNewExercise.Create<FNewExercise>(this.Plugin, this.Environment);
            l_FNewExercise.Initialize(this.Plugin, this.Environment);
            if (l_FNewExercise.ShowDialog() == System.Windows.Forms.DialogResult.OK && l_FNewExercise.NewExercise != null)
            {
                // The new exercise is restored again as a view record so the row has the same
                // shape as a loaded row. The method returns null when the dialog is cancelled or
                // produces no exercise.
                return new ExerciseView(this.BLELearning.Exercise.View.Restore(l_FNewExercise.NewExercise));
            }
            return null;
        }

        protected override void OnRowClick()
        {
            // Opens the ExerciseEdit screen registered in PlugIn.DoInitialize and passes it the
            // current row's source record.
            this.Environment.WindowsHandler.Show(this.Plugin.Name, new AccessDescription(Objects.UI.ExerciseEdit), new LORLARIA.FM.N000.Base.WinForms.Classes.Param(this.DataManager.Current.Source));
        }

        public override void DialogResultOK()
        {
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.Title;
            Param.ObjectID = DataManager.Current.Source.ID;

            Param.IsObjectValid = true;
            Param.ClientID = BLELearning.ClientID;
            // Each selected row is converted through its Exercise property, which runs one Restore
            // per row. The single-object fields above describe only the current row.
            Param.ObjectList = DataManager.GetSelectedObjects().Select<ExerciseView, LORLARIA.FM.N000.Base.BL.BO.Base>(x => x.Exercise).ToList();
        }

        protected override ExerciseView DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            // The restored record is wrapped in a new row object, and the row being replaced is
            // not updated.
            return new ExerciseView(BLELearning.Exercise.View.Restore(BO));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the designer container if it was created, and then the base control is
                // disposed.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCExerciseList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
    }
}
