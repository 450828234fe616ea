/*
 * Shows a course's advanced details tab: two read-only counts of statistic entries for the current
 * course and a language selector. Initialize must run before DoRestore, because both use the
 * details control and environment passed to base.Initialize. Initialize fills the combo from the
 * environment's language configuration, binds it to the ISO639_3 field and hides it unless several
 * languages exist. DoRestore asks the business layer for both counts by the current course ID.
 * DoSave writes nothing and reports success.
 */
using System;
using LORLARIA.FM.N000.Base.WinForms.Classes;

using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL;


namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    public partial class UCTabCourseAdvancedDetails : TabPageContainerControl
    {

        #region Konstruktory
        
        /// <summary>
        /// Konstruktor domyślny klasy
        /// </summary>
        public UCTabCourseAdvancedDetails()
        {
            this.InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        #endregion

        #region Pola

        protected UCCourseDetails UCDetails
        {
            get
            {
                // The cast throws if the details control passed to Initialize is not a
                // UCCourseDetails.
                return (UCCourseDetails)this.UCBODetails;
            }
        }

        #endregion

        #region Metody

        public override void Initialize(IUCBODetails UCBODetails, IEnvironment Environment, IPlugIn PlugIn)
        {
            base.Initialize(UCBODetails, Environment, PlugIn);

            _gComboBoxISO639_3.SetDataSource(Environment.LanguageConfig.All, new string[] { "ISO639_3" });
            // The binding ties the combo to the current record's ISO639_3 field through the
            // details data manager, so its value follows the record.
            this.UCDetails.DataManager.Bindings.Add(_gComboBoxISO639_3, "ISO639_3", this._gLabelISO639_3);

            SetISO639_3Visibiliti();
}

        public override bool DoSave()
        {
            // Returning true means this tab never blocks a save.
            return true;
        }


        public override void DoRestore()
        {
            LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise.Search eeS = new BL.BO.Statistic_Exercise.Search();
            eeS.CourseID = this.UCDetails.DataManager.Current.ID;
            // Counts are fetched again on every restore, so a course with 12 exercise statistic
            // rows shows 12.
            this._gTextBoxStatisticExercise.Integer = this.UCDetails.BLELearning.Statistic.Exercise.Count(eeS);

            LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Course.Search scS = new BL.BO.Statistic_Course.Search();
            scS.CourseID = this.UCDetails.DataManager.Current.ID;
            this._gTextBoxStatisticCourse.Integer = this.UCDetails.BLELearning.Statistic.Course.Count(scS);
        }


        private void SetISO639_3Visibiliti()
        {
            // With a count of 0 or 1 there is nothing to choose, so label and combo are hidden;
            // from 2 up both show.
            if (this.Environment.LanguageConfig.Count > 1)
            {
                this._gLabelISO639_3.Visible = true;
                this._gComboBoxISO639_3.Visible = true;
            }
            else
            {
                this._gLabelISO639_3.Visible = false;
                this._gComboBoxISO639_3.Visible = false;
            }
        }

        #endregion

    }
}
