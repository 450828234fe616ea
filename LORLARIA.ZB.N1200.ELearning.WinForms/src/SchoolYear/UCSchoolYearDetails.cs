/*
 * Edits one school year in a detail control with two tabs: the school year settings tab and the
 * system information tab. Initialize passes the plug-in and environment down to both tabs.
 * DoRestore loads the school year by ID into the DataManager and refreshes the tab, the toolbar
 * actions and the main window's toolbar menu. DoSave lets the tab save before storing
 * DataManager.Current. Deleting an active school year is refused before any dialog is shown.
 * Otherwise, after confirmation, the year's students and classes are removed, and the year itself
 * is removed only if all of those removals succeeded.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.BL.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using LORLARIA.ZB.N1200.ELearning.WinForms.Instructor;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear
{
    public class UCSchoolYearDetails : UCBODetails<LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear, LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear.Search>
    {
        #region Controls

        #region Tab control SchoolYearDetails

        /// <summary>
        /// Position of the settings tab, which holds TabSchoolYearDetails.
        /// </summary>
        private const int _IndexTabExerciseAvatar = 0;

        /// <summary>
        /// Both fields are created lazily by the properties below.
        /// </summary>
        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        private LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.UCTabSchoolYearDetails _tabSchoolYearDetails;

        /// <summary>
        /// Built on first read. The constructor reads it when adding tabs, so it is never null
        /// after construction.
        /// </summary>
        public LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.UCTabSchoolYearDetails TabSchoolYearDetails
        {
            get
            {
                if (_tabSchoolYearDetails == null)
                {
                    _tabSchoolYearDetails = new LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.UCTabSchoolYearDetails();
                }

                return _tabSchoolYearDetails;
            }
        }

        /// <summary>
        /// Creates the business-logic object from Environment once and then reuses it.
        /// </summary>
        protected LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(Environment);
                }

                return _blZSBELearning;
            }
        }

        /// <summary>
        /// Only the value at construction time counts, because AddStandardControlTabs uses it
        /// there.
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get
            {
                return _IndexTabSystemInformation;
            }
            set
            {
                _IndexTabSystemInformation = value;
            }
        }

        protected int _IndexTabSystemInformation = 1;

        #endregion

        #region Constructors

        /// <summary>
        /// The tabs are added here but receive their plug-in and environment only later, in
        /// Initialize.
        /// </summary>
        public UCSchoolYearDetails()
        {
            InitializeComponent();
            AddStandardControlTabs();
            
            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
        }

        #endregion
        #endregion


        #region Standard Interfaces

        #region IControl Members

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabExerciseAvatar, TabSchoolYearDetails, "Ustawienia");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        /// <summary>
        /// The base class sets Environment first, and both tabs are then initialized with it.
        /// </summary>
        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);

            TabSchoolYearDetails.Initialize(this, Environment, ParentPlugIn);
            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }

        #endregion
        #endregion


        #region UCBODetails Members

        /// <summary>
        /// The tab saves before the business layer, so what it writes into the current object is
        /// stored. The result of SchoolYear.Save becomes the return value.
        /// </summary>
        protected override MethodResult DoSave()
        {
            MethodResult mrResult = new MethodResult();
            
            TabSchoolYearDetails.Save();
            mrResult = BLZSBELearning.SchoolYear.Save(DataManager.Current);

            return mrResult;
        }

        /// <summary>
        /// A null restore leaves the control unchanged and returns false. On success the main
        /// window's toolbar menu is also updated for this control.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            bool bResult = false;

            LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear oSchoolYear = BLZSBELearning.SchoolYear.Restore(ID);
            if (oSchoolYear != null)
            {
                bResult = true;
                DataManager.LoadData(null, null, oSchoolYear);
                TabSchoolYearDetails.Restore();
                CreateToolbarActions();
                Environment.MainWindow.UpdateToolbarMenu(this);
            }

            return bResult;
        }

        /// <summary>
        /// Progress steps are students plus classes plus one. For example, 4 students and 1 class
        /// give 6 steps. The school year is removed only if every student and class removal
        /// succeeded, and the final step is counted either way.
        /// </summary>
        protected override MethodResult DoRemove()
        {
            MethodResult mrResult = new MethodResult();

            if (DataManager.Current != null)
            {
                List<LORLARIA.ZB.N1200.ELearning.BL.BO.Student> listStudents = BLZSBELearning.Student.Restore(DataManager.Current);
                List<LORLARIA.ZB.N1200.ELearning.BL.BO.Class> listClasses = BLZSBELearning.Class.Restore(DataManager.Current);


                ProcessStart(ProcessingType.Remove, listStudents.Count + listClasses.Count + 1);
                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.Student student in listStudents)
                {
                    mrResult.Add(BLZSBELearning.Student.Remove(student));
                    Process();
                }

                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.Class aclass in listClasses)
                {
                    mrResult.Add(BLZSBELearning.Class.Remove(aclass));
                    Process();
                }


                // Success sums up all the results added in the two loops.
                if (mrResult.Success)
                {
                    mrResult.Add(BLZSBELearning.SchoolYear.Remove(DataManager.Current));
                }

                Process();
            }

            return mrResult;
        }

        /// <summary>
        /// Returns false with no dialog when there is no current year.
        /// </summary>
        protected override bool DoConfirmDelete()
        {
            bool bResult = false;

            if (DataManager.Current != null)
            {
                // A null IsActive counts as inactive. Only an explicit true blocks the deletion
                // and shows the message.
                if (DataManager.Current.IsActive!=null && (bool)DataManager.Current.IsActive)
                {
                    DispalyMessage(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.SchoolYear.DeleteForbidden.Value);
                    bResult = false;
                    return bResult;
                }
                // The remove dialog is reached only for an inactive year, and OK is the only
                // result that confirms deletion.
                FRemoveSchoolYear fRemove = FRemoveSchoolYear.Create<FRemoveSchoolYear>(Plugin, Environment);
                fRemove.Initialize(DataManager.Current, Plugin, Environment);
                if (DialogResult.OK == fRemove.ShowDialog())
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

        #endregion


        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container, if present, before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCSchoolYearDetails";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
