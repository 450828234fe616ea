/*
 * Edits one instructor in a detail control with two tabs: the instructor settings tab and the
 * system information tab. The constructor places both tabs, and Initialize passes the plug-in and
 * environment down to each tab. DoRestore loads the instructor by ID into the DataManager and
 * refreshes the tab and toolbar. DoSave lets the tab save first and then stores
 * DataManager.Current through the business layer. Deletion first asks for confirmation in a
 * dialog. It then removes the instructor's students and classes, and removes the instructor only
 * if all of those removals succeeded.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using global::Gemini.Core.BL.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    public class UCInstructorDetails : UCBODetails<LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor, LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor.Search>
    {
        #region Controls

        #region Tab control UCInstructorDetails

        /// <summary>
        /// Position of the settings tab. The system information tab uses
        /// _IndexTabSystemInformation.
        /// </summary>
        private const int _IndexTabInstructor = 0;

        /// <summary>
        /// Both fields are filled lazily by the properties below.
        /// </summary>
        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        private LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.UCTabInstructorDetails _tabSchoolDetails;

        /// <summary>
        /// Creates the settings tab on first read. The constructor reads it in
        /// AddStandardControlTabs, so it exists from construction on.
        /// </summary>
        public LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.UCTabInstructorDetails TabInstructorDetails
        {
            get
            {
                if (_tabSchoolDetails == null)
                {
                    _tabSchoolDetails = new LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.UCTabInstructorDetails();
                }

                return _tabSchoolDetails;
            }
        }

        /// <summary>
        /// Built from Environment on first access. Reading it before the control has an environment
        /// would pass that missing environment to the constructor.
        /// </summary>
        internal LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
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
        /// The tab is placed in the constructor, so changing this value later does not move a tab
        /// that was already added.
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
        /// Tabs are added right after the designer setup, before Initialize gives them a plug-in
        /// and environment.
        /// </summary>
        public UCInstructorDetails()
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
            AddControlAtTab(_IndexTabInstructor, TabInstructorDetails, "Ustawienia");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        /// <summary>
        /// The base initialization must run first, because the tabs are given the Environment it
        /// sets.
        /// </summary>
        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);

            TabInstructorDetails.Initialize(this, Environment, ParentPlugIn);
            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }

        #endregion
        #endregion


        #region UCBODetails Members

        /// <summary>
        /// The tab saves before the business-layer save, so anything it writes into the current
        /// object is included. The result of Instructor.Save is returned.
        /// </summary>
        protected override MethodResult DoSave()
        {
            MethodResult mrResult = new MethodResult();

            TabInstructorDetails.Save();
            mrResult = BLZSBELearning.Instructor.Save(DataManager.Current);

            return mrResult;
        }

        /// <summary>
        /// Returns false and changes nothing when no instructor matches the ID. On success the tab
        /// and toolbar are rebuilt from the newly loaded object.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            bool bResult = false;

            LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor oInstructor = BLZSBELearning.Instructor.Restore(ID);
            if (oInstructor != null)
            {
                bResult = true;
                DataManager.LoadData(null, null, oInstructor);
                TabInstructorDetails.Restore();
                CreateToolbarActions();
            }

            return bResult;
        }

        /// <summary>
        /// Progress steps are students plus classes plus one. For example, 3 students and 2 classes
        /// give 6 steps. The instructor is removed only if every earlier removal succeeded, and the
        /// last step is still counted when it is skipped.
        /// </summary>
        protected override MethodResult DoRemove()
        {
            MethodResult mrResult = new MethodResult();

            if (DataManager.Current != null)
            {
                List<LORLARIA.ZB.N1200.ELearning.BL.BO.Student> listStudents = BLZSBELearning.Student.Restore(DataManager.Current);
                List<LORLARIA.ZB.N1200.ELearning.BL.BO.Class> listClass = BLZSBELearning.Class.Restore(DataManager.Current);


                ProcessStart(ProcessingType.Remove, listStudents.Count + listClass.Count + 1);
                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.Student student in listStudents)
                {
                    mrResult.Add(BLZSBELearning.Student.Remove(student));
                    Process();
                }

                foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.Class aclass in listClass)
                {
                    mrResult.Add(BLZSBELearning.Class.Remove(aclass));
                    Process();
                }


                // Success covers every student and class result collected above.
                if (mrResult.Success)
                {
                    mrResult.Add(BLZSBELearning.Instructor.Remove(DataManager.Current));

                }

                Process();
            }

            return mrResult;
        }

        /// <summary>
        /// Returns true only when the confirmation dialog closes with OK. With no current
        /// instructor it returns false and shows no dialog.
        /// </summary>
        protected override bool DoConfirmDelete()
        {
            bool bResult = false;

            if (DataManager.Current != null)
            {
                FRemoveInstructor fRemove = FRemoveInstructor.Create<FRemoveInstructor>(Plugin, Environment);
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
        /// Disposes the designer container, if present, then the base class.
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
