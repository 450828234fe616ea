/*
 * Details pane for one exercise that builds five tabs in a fixed order, creates each tab control
 * and the business layer on first use, and passes lifecycle calls on to the tabs. Restore loads
 * the exercise into the DataManager, binds a new shared ExerciseWinFormsBL to it, and then has
 * each tab restore. Save has each tab write back into the current exercise, stores it through the
 * business layer, and clears the shared state. Before saving, the pane asks for confirmation only
 * when statistics exist for the exercise. Deleting always shows a dialog.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Gemini.Core.BL.Base;
    using N000 = Gemini.Core.WinForms.Interface;
    using N610 = LORLARIA.GM.N610.ELearning.BL;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    using LORLARIA.FM.N000.Base.WinForms.Controls;

    /// <summary>
    /// Tabbed details pane for one exercise; tab indexes must follow the order tabs are added in
    /// AddStandardControlTabs.
    /// </summary>
    public class UCExerciseDetails : UCBODetails<N610.BO.Exercise, N610.BO.Exercise.Search>
    {
        /// <summary>
        /// These fixed values are also compared with the selected page in DoExtendToolbarActions,
        /// so changing one also changes which tab gets the HTML tools.
        /// </summary>
        private const int _IndexTabExerciseDetails = 0;
        private const int _IndexTabExerciseContent = 1;
        private const int _IndexTabExerciseNotes = 2;
        private const int _IndexTabExerciseAdvancedDetails = 3;
        /// <summary>
        /// Unlike the other indexes this one can be changed by subclasses, so the system tab may be
        /// placed elsewhere.
        /// </summary>
        protected int _IndexTabSystemInformation = 4;
        /// <summary>
        /// The constructor calls AddStandardControlTabs, which reads this value. A value set after
        /// the constructor has run does not move a tab that was already added, unless
        /// AddStandardControlTabs is called again.
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// Backing field for ExerciseWinForms. It is replaced on each successful restore and
        /// otherwise created on first read.
        /// </summary>
        private ExerciseWinFormsBL _exerciseWinFormsBL = null;
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public UCExerciseDetails()
        {
            InitializeComponent();
            // Needs to run after InitializeComponent. Reading each tab property here creates the
            // four lazily built tab controls.
            this.AddStandardControlTabs();
            // Minimum size 420 by 420 pixels.
            this.MinimumHorizontalSize = 420;
            this.MinimumVerticalSize = 420;
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Calls are made in ascending index order 0 to 3, with the system tab added last at
        /// whatever IndexTabSystemInformation holds at that moment.
        /// </summary>
        protected void AddStandardControlTabs()
        {
            this.AddControlAtTab(_IndexTabExerciseDetails, this.TabExerciseDetails, "Ustawienia");
            this.AddControlAtTab(_IndexTabExerciseContent, this.TabExerciseContent, "Treść");
            this.AddControlAtTab(_IndexTabExerciseNotes, this.TabExerciseNotes, "Notatki");
            this.AddControlAtTab(_IndexTabExerciseAdvancedDetails, this.TabExerciseAdvancedDetails, "Ustawienia zaawansowane");
            this.AddControlAtTab(this.IndexTabSystemInformation, this.TabSystemInformation, "Informacje systemowe");
        }

        #endregion
        #region Public Functions

        public override void Initialize(N000.IPlugIn ParentPlugIn, N000.IEnvironment ParentEnvironment)
        {
            // Runs first so that this.Environment and this.Plugin hold the passed values before
            // they are handed to the tabs. Each tab receives this pane as its parent.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            this.TabExerciseDetails.Initialize(this, this.Environment, this.Plugin);
            this.TabExerciseAdvancedDetails.Initialize(this, this.Environment, this.Plugin);
            this.TabExerciseContent.Initialize(this, this.Environment, this.Plugin);
            this.TabExerciseNotes.Initialize(this, this.Environment, this.Plugin);
            this.TabSystemInformation.Initialize(this, this.Environment, this.Plugin);
        }
        #endregion
        #region PublicProperties

        public N610.ELearning BLELearning
        {
            // Built once, on first read, from the Environment current at that moment. Later reads
            // return the same instance.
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
        #region Tabs

        public UCTabExerciseDetails TabExerciseDetails
        {
            // Created on the first read and reused after that. The constructor, Initialize, Save
            // and Restore therefore all act on the one control that was added as a tab.
            get
            {
                if (_tabExerciseDetails == null)
                {
                    _tabExerciseDetails = new UCTabExerciseDetails();
                }
                return _tabExerciseDetails;
            }
        }
        private UCTabExerciseDetails _tabExerciseDetails;

        public UCTabExerciseAdvancedDetails TabExerciseAdvancedDetails
        {
            get
            {
                if (_tabExerciseAdvancedDetails == null)
                {
                    _tabExerciseAdvancedDetails = new UCTabExerciseAdvancedDetails();
                }
                return _tabExerciseAdvancedDetails;
            }
        }
        private UCTabExerciseAdvancedDetails _tabExerciseAdvancedDetails;

        public UCTabExerciseContent TabExerciseContent
        {
            get
            {
                if (_tabExerciseContent == null)
                {
                    _tabExerciseContent = new UCTabExerciseContent();
                }
                return _tabExerciseContent;
            }
        }
        private UCTabExerciseContent _tabExerciseContent;

        public UCTabExerciseNotes TabExerciseNotes
        {
            get
            {
                if (_tabExerciseNotes == null)
                {
                    _tabExerciseNotes = new UCTabExerciseNotes();
                }
                return _tabExerciseNotes;
            }
        }
        private UCTabExerciseNotes _tabExerciseNotes;

        #endregion
        #region Do

        protected override MethodResult DoRemove()
        {
            // The business layer's result is returned unchanged, so a failed removal reaches the
            // caller as its MethodResult.
            return this.BLELearning.Exercise.Remove(this.DataManager.Current);
        }
        /// <summary>
        /// Saves each tab into the current exercise first, then stores the exercise, then drops
        /// shared editing state; the six steps match ProcessStart(ProcessingType.Save, 6).
        /// </summary>
        protected override MethodResult DoSave()
        {
            // This placeholder is replaced by the business layer's save result further down.
            MethodResult mrResult = new MethodResult();

            // Six progress steps are counted: four tab saves, the store and the clear. Each
            // Process() advances one step.
            this.ProcessStart(ProcessingType.Save, 6);

            this.TabExerciseDetails.Save();
            this.Process();

            this.TabExerciseContent.Save();
            this.Process();

            this.TabExerciseNotes.Save();
            this.Process();

            this.TabExerciseAdvancedDetails.Save();
            this.Process();

            // Tabs must save before this, or their edits are not stored.
            mrResult = this.BLELearning.Exercise.Save(this.DataManager.Current);
            this.Process();

            // Cleared even when saving failed.
            ExerciseWinForms.Clear();
            this.Process();

            return mrResult;
        }
        /// <summary>
        /// HTML ribbon tools appear only on the settings, content and notes tabs.
        /// </summary>
        protected override void DoExtendToolbarActions()
        {
            // Example: the advanced tab at index 3 and the system tab at its default index 4 both
            // match none of the three, so the ribbon is not extended there.
            if ((this.TabControl.SelectedTabPageIndex == _IndexTabExerciseDetails) ||
                (this.TabControl.SelectedTabPageIndex == _IndexTabExerciseContent) ||
                (this.TabControl.SelectedTabPageIndex == _IndexTabExerciseNotes))
            {
                LORLARIA.FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Extend();
            }
        }
        /// <summary>
        /// Returns false and changes nothing when no exercise has the given ID.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            bool bResult = false;

            // A null result skips every step below, so the DataManager, the shared state and the
            // tabs keep their previous contents.
            N610.BO.Exercise l_Exercise = this.BLELearning.Exercise.Restore(ID);

            if (l_Exercise != null)
            {
                // Loaded before the tabs restore, so DataManager.Current is the restored exercise
                // when each tab reads it.
                this.DataManager.LoadData(null, null, l_Exercise);

                // A new shared state object is made per restore and bound to the loaded exercise
                // before the tabs restore from it.
                ExerciseWinForms = new ExerciseWinFormsBL(Environment, Plugin);
                ExerciseWinForms.Exercise = DataManager.Current;

                this.TabExerciseDetails.Restore();
                this.TabExerciseContent.Restore();
                this.TabExerciseNotes.Restore();
                this.TabExerciseAdvancedDetails.Restore();

                bResult = true;
            }
            return bResult;
        }

        #endregion

        /// <summary>
        /// Shared state used by the tabs; created on first access if no restore set it.
        /// </summary>
        internal ExerciseWinFormsBL ExerciseWinForms 
        {
            get
            {
                // Made from the current Environment and Plugin. Until a restore runs, this object
                // has no exercise assigned.
                if (_exerciseWinFormsBL == null)
                {
                    _exerciseWinFormsBL = new ExerciseWinFormsBL(Environment, Plugin);
                }
                return _exerciseWinFormsBL;
            }
            set { _exerciseWinFormsBL = value; }
        }

        /// <summary>
        /// When results already exist for this exercise, saving needs an extra confirmation;
        /// otherwise it goes ahead without asking.
        /// </summary>
        protected override bool DoConfirmSave()
        {
            N610.BO.Statistic_Exercise.Search searchStatistic_Exercise = new N610.BO.Statistic_Exercise.Search();
            // The count is limited to statistics for the current exercise, so DataManager.Current
            // must be set before this runs.
            searchStatistic_Exercise.ExerciseID = this.DataManager.Current.ID;
                   
            bool bResult = true;
            // Example: a count of 0 returns true without any dialog. A count of 3 shows the
            // dialog, and Cancel then makes the result false.
            if (this.BLELearning.Statistic.Exercise.Count(searchStatistic_Exercise) > 0)
            {
                FConfirmSaveExercise FConfirmSaveExercise = FConfirmSaveExercise.Create<FConfirmSaveExercise>(this.Plugin, this.Environment);
                FConfirmSaveExercise.Initialize(this.DataManager.Current);
                // Any result other than OK refuses the save, including closing the window.
                if (DialogResult.OK != FConfirmSaveExercise.ShowDialog())
                {
                    bResult = false;
                }
            }

            return bResult;
        }
        /// <summary>
        /// Deleting always needs confirmation; with no current exercise it is refused.
        /// </summary>
        protected override bool DoConfirmDelete()
        {
            // Starts as false, so with no current exercise no dialog is shown and the delete is
            // refused.
            bool bResult = false;
            if (this.DataManager.Current != null)
            {
                FRemoveExercise FRemoveExercise = FRemoveExercise.Create<FRemoveExercise>(this.Plugin, this.Environment);
                // The dialog receives the business layer as well as the exercise to be removed.
                FRemoveExercise.Initialize(this.BLELearning, this.DataManager.Current);
                if (DialogResult.OK == FRemoveExercise.ShowDialog())
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            return bResult;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container is released here. The base class then performs its own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only scaling and the control name. The tabs are added afterwards by the constructor
        /// through AddStandardControlTabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCExerciseDetails";
            this.ResumeLayout(false);
        }
    }
}
