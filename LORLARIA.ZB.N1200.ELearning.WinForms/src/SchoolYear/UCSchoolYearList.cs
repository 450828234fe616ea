/*
 * Lists school years with name, active and closed columns, and offers a custom archive action for
 * a year that is neither active nor closed. Creating a year goes through a dialog; on OK, every
 * loaded year is flagged inactive in memory before the new one is returned. Archiving first asks
 * for confirmation in FCloseSchoolYear. It then runs DoArchiveSchoolYear behind a progress form,
 * which removes student accounts and their course statistics and sends delete syncs for students
 * and classes. If the combined result succeeds, the year is marked closed and saved, and the
 * toolbar is rebuilt without the archive action for that year.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;

using LORLARIA.FM.N000.Base.BL.BO;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;

using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N005.VariableRepository.BL;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear
{
    using Student = LORLARIA.ZB.N1200.ELearning.BL.BO.Student;

    public class UCSchoolYearList : UCBOList<LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear, UCSchoolYearDetails, LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear.Search>
    {
        #region Fields (1) 

        /// <summary>
        /// Built on first access from base.Environment and cached; loading, restoring and the
        /// archive steps all share this instance.
        /// </summary>
        private ZSBELearning _blZSBELearning;
        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;
        /// <summary>
        /// Created at the first archive and reused by later ones in this control;
        /// DoArchiveSchoolYear is its processing delegate and also sets its step count.
        /// </summary>
        private ProgressForm _progressForm;
        private System.ComponentModel.IContainer components;

        #endregion Fields 

        #region Constructors (1) 

        public UCSchoolYearList()
        {
            InitializeComponent();
  
        }
        #endregion Constructors 

        #region Properties (2) 

        protected ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(base.Environment);
                }
                return _blZSBELearning;
            }
        }

        internal LORLARIA.FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    _blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(base.Environment);
                }
                return _blVariableRepository;
            }
        }

        #endregion Properties 

        #region Methods (15) 

        // Protected methods (15) 

        protected override void InitAll()
        {
            base.InitAll();

            // Custom is included alongside the standard actions, matching the Custom key of the
            // archive entry; unlike the school list, no Search action is offered.
            base.DataManager.AllowedActions = ControlActionType.Custom | ControlActionType.Add | ControlActionType.Edit | ControlActionType.Delete | ControlActionType.Refresh | ControlActionType.NoMarker;
            base.DataManager.InitColumns("Name", "IsActive", "IsClosed");
            base.DataManager.ColumnCaptions = new string[] {
                Gemini.Dictionary.Text.Grid.Name.Value, LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Grid.SchoolYear.IsActive.Value, LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Grid.SchoolYear.IsClosed.Value
            };

            
        }
        
        protected override IList<LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear> OnLoadData(GDataManagerArgs Args)
        {
            // Loads every school year without criteria; no search dialog feeds this list.
            IList<LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear> schoolYear = BLZSBELearning.SchoolYear.Restore();

            return schoolYear;

        }
       
        protected override void OnSave(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear> Args)
        {
            if (Args.Object != null)
            {
                this.DetailsView.Save();
                this.DataManager.RefreshCurrent();
            }
        }

        
        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear OnCreate(GDataManagerArgs Args)
        {

            FNewSchoolYear frm = Gemini.Core.WinForms.Base.Form.Create<FNewSchoolYear>(Plugin, Environment);
            frm.Initialize(Plugin, Environment);
            if (frm.ShowDialog() == DialogResult.OK && frm.NewSchoolYear != null)
            {
                // Example: with three loaded years, one of them active, all three end with
                // IsActive false and the new year is returned. This loop only changes the
                // in-memory objects and saves nothing itself.
                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear schoolYear in this.DataManager.GetObjectCollection())
                {
                    schoolYear.IsActive = false;
                }
                return frm.NewSchoolYear;
            }
            return null;
        }

        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear schoolYear = BLZSBELearning.SchoolYear.Restore(BO);
            return schoolYear;
        }

        protected override void DoCreateToolbarActions()
        {
            // The archive entry is offered only for an existing year that is inactive and not yet
            // closed; an active or already closed year gets just the base actions.
            if (this.DataManager.Current != null && this.DataManager.Current.IsActive == false && this.DataManager.Current.IsClosed == false)
            {
                base.ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA, new Gemini.Core.WinForms.Base.ControlActionDescription(
                    "ArchiwizacjaRokuSzkolnego", new Gemini.Core.WinForms.Base.ControlActionKey(ControlActionType.Custom, 52),
                    null,
                    ControlActionVisibilityType.Dropdown,
                    LORLARIA.ZB.N1200.ELearning.WinForms.Resources.Document_Protected,
                    ArchiveSchoolYear));
            }
            base.DoCreateToolbarActions();
        }

        #endregion Methods 
        internal void ArchiveSchoolYear(object sender, EventArgs e)
        {
            // The same three conditions are checked again, so the handler does nothing if the
            // current year changed state after the toolbar was built.
            if (DataManager.Current != null && DataManager.Current.IsActive == false && DataManager.Current.IsClosed == false)
            {
                FCloseSchoolYear frm = Gemini.Core.WinForms.Base.Form.Create<FCloseSchoolYear>(Plugin, Environment);

                frm.Initialize(DataManager.Current, Plugin, base.Environment);
                // Only an OK from the confirmation dialog starts the archive; cancelling leaves
                // the year unchanged.
                if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                {
                    if (_progressForm == null)
                    {
                        _progressForm = new ProgressForm(string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.SchoolYear.DoClose.Value, DataManager.Current.Name));
                        _progressForm.DoProcessing = new ProgressForm.DelegateProcessing(DoArchiveSchoolYear);

                    }
                    _progressForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns the combined result of every statistic and account removal; that result decides
        /// whether the year is closed.
        /// </summary>
        private Gemini.Core.BL.Base.MethodResult DoArchiveSchoolYear()
        {
            Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
            // Both lists are fetched for the current year before any change, so the step total is
            // fixed before processing starts.
            List<Student> students = BLZSBELearning.Student.Restore(DataManager.Current);
            List<LORLARIA.ZB.N1200.ELearning.BL.BO.Class> classes = BLZSBELearning.Class.Restore(DataManager.Current);

            // When the year has neither students nor classes, neither loop runs.
            if (students.Count + classes.Count > 0)
            {
                // Example: 30 students and 4 classes give 34 steps. There is one step per student,
                // whether or not the student has an account, and one per class.
                _progressForm.Initialize(students.Count+classes.Count);
                foreach (Student student in students)
                {

                    // Students without a UserID, or whose user does not restore, skip all removal
                    // and only advance the progress.
                    if (student.UserID.HasValue)
                    {
                        LORLARIA.FM.N001.Account.BL.BO.User _user = BLZSBELearning.RBL.Account.User.RestoreByID(student.UserID);
                        if (_user != null)
                        {
                            // Sync Action
                            BLZSBELearning.APIFenleDex.SyncStudentDelete(student);
                            // A failed statistic removal keeps SetSuccess false, while Add merges each
                            // account-removal result into result.
                            result.SetSuccess = BLZSBELearning.BLELearning.Statistic.Course.Remove(_user);
                            result.Add(BLZSBELearning.RBL.Account.User.Remove(_user,BLZSBELearning.ClientID));
                        }
                    }

                    _progressForm.PerformStep();

                    // Pumps pending window messages after each step so the progress form can
                    // repaint while the loop is running.
                    System.Windows.Forms.Application.DoEvents();

                }
                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.Class eClass in classes)
                {

                    // Sync Action
                    BLZSBELearning.APIFenleDex.SyncClassDelete(eClass);

                    _progressForm.PerformStep();

                    System.Windows.Forms.Application.DoEvents();

                }
            }

            // Only a successful combined result closes and saves the year; otherwise IsClosed
            // stays false and the archive action remains available.
            if (result.Success)
            {
                DataManager.Current.IsClosed = true;
                BLZSBELearning.SchoolYear.Save(DataManager.Current);
                DataManager.RefreshCurrent();
            }

            // Runs whatever the outcome. After a successful close, the current year fails the
            // IsClosed check, so the rebuilt toolbar drops the archive entry.
            CreateToolbarActions();
            Environment.MainWindow.UpdateToolbarMenu(this);

            return result;
        }


        #region Methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose; the base cleanup runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCSchoolYearList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCSchoolYearList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);

        }
        #endregion Methods
    }
}
