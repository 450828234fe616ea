/*
 * Adds two data-maintenance toolbar actions to a configuration edit control. One deletes
 * statistics, exercises, units, courses and categorization after a confirmation dialog. The other,
 * for developer users only, rewrites an image URL prefix in every exercise's XML and saves each
 * exercise back. Each click handler sets the shared progress form's title and assigns a Do* method
 * as its processing delegate, then shows it modally. Each Do* method sets that form's step total
 * and then steps it once per unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORLARIA.GM.N610.ELearning.BL.BO;


namespace LORLARIA.GM.N610.ELearning.WinForms.Config
{
    using Exercise = LORLARIA.GM.N610.ELearning.BL.BO.Exercise;
    public partial class UCConfigEdit : FM.N000.Base.WinForms.Controls.UCBOEditDummy<UCOptionsDetails>
    {
        /// <summary>
        /// Shared by both actions: created on first use, then reused with only its title and
        /// processing delegate replaced.
        /// </summary>
        private LORLARIA.FM.N000.Base.WinForms.Controls.ProgressForm _progressForm = null;

        public UCConfigEdit() : base()
        {
            InitializeComponent();
        }

        protected override void DoCreateToolbarActions()
        {
            this.ControlActionContainer.Add(
                Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA,
                new Gemini.Core.WinForms.Base.ControlActionDescription(
                    "ClearDataBase",
                    new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Action, 52),
                    null,
                    Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.Toolbar,
                    LORLARIA.FM.Images.Data_Clear,
                    new EventHandler(DataClear))
                );

            // The validation action is registered only for developer users, while the clear action
            // is always added.
            if (this.Environment.IsDeveloperUser)
            {
                this.ControlActionContainer.Add(
                    Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA,
                    new Gemini.Core.WinForms.Base.ControlActionDescription(
                        "ValidationDataBase",
                        new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Action, 53),
                        null,
                        Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.Toolbar,
                        LORLARIA.FM.Images.Data_Validation,
                        new EventHandler(DataValidation))
                    );
            }

            base.DoCreateToolbarActions();
        }

        internal void DataClear(object sender, EventArgs e)
        {
            LORLARIA.FM.N000.Base.WinForms.Controls.FClearDataConfirmation form = Gemini.Core.WinForms.Base.Form.Create<LORLARIA.FM.N000.Base.WinForms.Controls.FClearDataConfirmation>(this.Plugin, this.Environment);

            form.Initialize(this.Plugin, this.Environment);

            // Nothing is deleted unless the confirmation form returns OK.
            if (DialogResult.OK == form.ShowDialog())
            {
                if (_progressForm == null)
                    _progressForm = new LORLARIA.FM.N000.Base.WinForms.Controls.ProgressForm(Gemini.Dictionary.Text.ProcessingEvents.Remove.Value);
                else
                    _progressForm.Title =  Gemini.Dictionary.Text.ProcessingEvents.Remove.Value;

                // Assigned before ShowDialog, because DoDataClear reads and steps this same
                // _progressForm instance.
                _progressForm.DoProcessing = new LORLARIA.FM.N000.Base.WinForms.Controls.ProgressForm.DelegateProcessing(DoDataClear);
                _progressForm.ShowDialog();
            }
        }

        private Gemini.Core.BL.Base.MethodResult DoDataClear()
        {
            Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();

            // Five steps, one per Delete below; change this count whenever a delete is added or
            // removed. A Delete that throws is not caught, so the deletes after it are skipped.
            // The order runs from statistics to categorization.
            _progressForm.Initialize(5);

            this.DetailsView.BLELearning.Statistic.Delete();
            _progressForm.PerformStep();
            // Lets the progress form repaint between the blocking deletes.
            Application.DoEvents();

            this.DetailsView.BLELearning.Exercise.Delete();
            _progressForm.PerformStep();
            Application.DoEvents();

            this.DetailsView.BLELearning.Unit.Delete();
            _progressForm.PerformStep();
            Application.DoEvents();

            this.DetailsView.BLELearning.Course.Delete();
            _progressForm.PerformStep();
            Application.DoEvents();

            this.DetailsView.BLELearning.Categorizatoin.Delete();
            _progressForm.PerformStep();
            Application.DoEvents();
            
            // Returned as created; nothing here sets it.
            return result;
        }

        internal void DataValidation(object sender, EventArgs e)
        {
            if (_progressForm == null)
                _progressForm = new LORLARIA.FM.N000.Base.WinForms.Controls.ProgressForm(Gemini.Dictionary.Text.ProcessingEvents.Processing.Value);
            else
                _progressForm.Title = Gemini.Dictionary.Text.ProcessingEvents.Processing.Value;

            _progressForm.DoProcessing = new LORLARIA.FM.N000.Base.WinForms.Controls.ProgressForm.DelegateProcessing(DoDataValidation);
            _progressForm.ShowDialog();
        }

        private Gemini.Core.BL.Base.MethodResult DoDataValidation()
        {
            Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();

            // The step total is the exercise count plus one step taken at once; for example, 3
            // exercises give 4 steps, and the first is done here.
            _progressForm.Initialize(this.DetailsView.BLELearning.Exercise.Count() + 1);
            _progressForm.PerformStep();
            Application.DoEvents();

            List<Exercise> exerciseList = this.DetailsView.BLELearning.Exercise.Restore();
            foreach(Exercise exercise in exerciseList)
            {
                // Replaces one fixed URL prefix in the plain XML and stores the result in
                // XMLValue, which is then saved.
                exercise.XMLValue = exercise.PlainXMLValue.Replace("http://www.old-host.example/img/", "http://www.new-host.example/img/");
                try
                {
                    this.DetailsView.BLELearning.Exercise.Save(exercise);
                }
                catch
                {
                    // A failed save is reported with the exercise ID, and the loop continues with
                    // the next exercise.
                    this.DispalyMessage("Wystąpił problem z ćwiczeniem nr.: " + exercise.ID);
                }
                _progressForm.PerformStep();
                Application.DoEvents();
            }
            return result;
        }
    }
}
