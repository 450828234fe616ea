/*
 * A configuration edit control that adds a toolbar action for clearing the e-learning data. After
 * a confirmation dialog returns OK, a modal progress form is shown with DoDataClear assigned as
 * its processing delegate. The progress form is created on the first confirmed clear and reused on
 * later ones. DoDataClear runs eighteen delete calls in a fixed order, advancing the progress bar
 * after each one.
 */
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;
using UserAction = Gemini.Core.WinForms.Base.ControlActionKey;
using System;
using System.Windows.Forms;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    public class UCConfigEdit : UCBOEditDummy<UCOptionsDetails>
    {
        /// <summary>
        /// Created lazily in DataClear and kept for reuse; DoDataClear calls into it, so it must be
        /// set before that method runs.
        /// </summary>
        private ProgressForm _progressForm;
        private System.ComponentModel.IContainer components;

        public UCConfigEdit()
        {
            InitializeComponent();
        }

        protected override void DoCreateToolbarActions()
        {
            base.ControlActionContainer.Add(
                Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA,
                new ControlActionDescription(
                    "ClearDataBase",
                    new UserAction(ControlActionType.User, 52),
                    null,
                    ControlActionVisibilityType.All,
                    LORLARIA.FM.Images.Data_Clear,
                    new EventHandler(DataClear)));
            base.DoCreateToolbarActions();
        }

        internal void DataClear(object sender, EventArgs e)
        {
            FClearDataConfirmation confirmation = Gemini.Core.WinForms.Base.Form.Create<FClearDataConfirmation>(Plugin, Environment);
            confirmation.Initialize(Plugin, Environment);
            // Any result other than OK, including closing the dialog, leaves the data untouched.
            if (confirmation.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (_progressForm == null)
            {
                _progressForm = new ProgressForm(Gemini.Dictionary.Text.ProcessingEvents.Remove.Value);
                _progressForm.DoProcessing = new ProgressForm.DelegateProcessing(DoDataClear);
            }
            // DoDataClear is assigned only here as the processing delegate, which is why it can
            // use _progressForm without a null check.
            _progressForm.ShowDialog();
        }

        private MethodResult DoDataClear()
        {
            MethodResult result = new MethodResult();

            // The steps run one at a time in the listed order. If one throws, the remaining steps
            // are skipped and the exception propagates, leaving earlier deletes done.
            Action[] deleteSteps =
            {
                () => DetailsView.BLZSBELearning.Student.Delete(),
                () => DetailsView.BLZSBELearning.Class.Delete(),
                () => DetailsView.BLZSBELearning.Instructor.Delete(),
                () => DetailsView.BLZSBELearning.School.Delete(),
                () => DetailsView.BLZSBELearning.SchoolYear.Delete(),
                () => DetailsView.BLZSBELearning.EvaluationSheet.Delete(),
                () => DetailsView.BLZSBELearning.Competence.Delete(),
                () => DetailsView.BLZSBELearning.Avatar.Delete(),
                () => DetailsView.BLZSBELearning.BLELearning.Statistic.Delete(),
                () => DetailsView.BLZSBELearning.BLELearning.Exercise.Delete(),
                () => DetailsView.BLZSBELearning.BLELearning.Unit.Delete(),
                () => DetailsView.BLZSBELearning.BLELearning.Course.Delete(),
                () => DetailsView.BLZSBELearning.BLELearning.Categorizatoin.Delete(),
                () => DetailsView.BLAccount.User.Delete(),
                () => DetailsView.BLAccount.Group.Delete(),
                () => DetailsView.BLAccount.WinForms.Delete(),
                () => DetailsView.BLAccount.Client.Delete(),
                () => DetailsView.BLVariableRepository.Delete()
            };

            // Sized to the step count, so with 18 steps each PerformStep advances the bar by one
            // eighteenth.
            _progressForm.Initialize(deleteSteps.Length);
            foreach (Action deleteStep in deleteSteps)
            {
                deleteStep();
                _progressForm.PerformStep();
                // Lets pending window messages, such as repaints of the progress form, be handled
                // between steps.
                Application.DoEvents();
            }

            // Always the newly constructed result, since the loop never changes it.
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only scaling and size, because the control adds no child controls of its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCConfigEdit";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
    }
}
