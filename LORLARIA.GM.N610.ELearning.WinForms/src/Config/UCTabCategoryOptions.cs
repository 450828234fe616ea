/*
 * A settings tab with one checkbox for each categorization flag: four for difficulty, two for
 * course type, three for subject and four for branch. DoRestore fills every checkbox from the
 * variable repository that UCDetails exposes, and DoSave writes every checkbox back under the same
 * key. Both methods use the same client id. The checkbox fields are the only state the two methods
 * share, so DoRestore must run before the user edits the tab, or DoSave stores the unchecked
 * defaults set by the designer.
 */
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Config {
    /// <summary>
    /// Kontrolka do ustawiania opcji modułu <see cref="BL.Dictionary.Config"/>.
    /// </summary>
    public partial class UCTabCategoryOptions : FM.N000.Base.WinForms.Controls.TabPageContainerControl {
        /// <summary>
        /// InitializeComponent has to run first so the checkbox fields exist. Setting Dock
        /// afterwards makes the tab fill its host, whatever size the designer gave it.
        /// </summary>
        public UCTabCategoryOptions() {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Rozszerzona właściwość określająca szczegóły.
        /// </summary>
        protected UCOptionsDetails UCDetails {
            // Casts the base details object on every access. If UCBODetails is some other type,
            // the cast throws InvalidCastException. If it is null, DoSave and DoRestore fail at
            // the first repository access.
            get {
                return (UCOptionsDetails)UCBODetails;
            }
        }

        /// <inheritdoc />
        protected override void OnInitialize() {
            // Loads nothing itself; the checkbox values are set only by DoRestore.
            base.OnInitialize();
        }

        /// <inheritdoc />
        public override bool DoSave() {
            // The return value of every Set call is handed to result.SetSuccess, and the method
            // reports result.Success. How failed writes combine into that value is decided by
            // MethodResult, not here.
            Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
            // Each write pairs a Config.Categorization key with the checkbox of the same suffix,
            // under the PlugIn client id cast to long. If a key or checkbox is added, the matching
            // line in DoRestore must be added too, or the value is saved but never shown again.
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Branch_IsDynamic, (long)Clients.PlugIn, _gCheckBoxBranch_IsDynamic.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Branch_IsMandatoryCourse, (long)Clients.PlugIn, _gCheckBoxBranch_IsMandatoryCourse.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Branch_IsMandatoryExercise, (long)Clients.PlugIn, _gCheckBoxBranch_IsMandatoryExercise.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Branch_IsMandatoryUnit, (long)Clients.PlugIn, _gCheckBoxBranch_IsMandatoryUnit.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.CourseType_IsDynamic, (long)Clients.PlugIn, _gCheckBoxCourseType_IsDynamic.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.CourseType_IsMandatoryCourse, (long)Clients.PlugIn, _gCheckBoxCourseType_IsMandatoryCourse.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Difficulty_IsDynamic, (long)Clients.PlugIn, _gCheckBoxDifficulty_IsDynamic.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Difficulty_IsMandatoryCourse, (long)Clients.PlugIn, _gCheckBoxDifficulty_IsMandatoryCourse.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Difficulty_IsMandatoryExercise, (long)Clients.PlugIn, _gCheckBoxDifficulty_IsMandatoryExercise.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Difficulty_IsMandatoryUnit, (long)Clients.PlugIn, _gCheckBoxDifficulty_IsMandatoryUnit.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Subject_IsDynamic, (long)Clients.PlugIn, _gCheckBoxSubject_IsDynamic.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Subject_IsMandatoryExercise, (long)Clients.PlugIn, _gCheckBoxSubject_IsMandatoryExercise.Checked);
            result.SetSuccess = UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.Categorization.Subject_IsMandatoryUnit, (long)Clients.PlugIn, _gCheckBoxSubject_IsMandatoryUnit.Checked);
            // All thirteen writes run before this point; nothing stops the later ones after an
            // earlier failure.
            return result.Success;
        }

        /// <inheritdoc />
        public override void DoRestore() {
            // Reads mirror DoSave key for key, with false as the third argument to every GetBool.
            // When a flag has no stored value, that argument presumably leaves its checkbox
            // unchecked.
            _gCheckBoxBranch_IsDynamic.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Branch_IsDynamic, (long)Clients.PlugIn, false);
            _gCheckBoxBranch_IsMandatoryCourse.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Branch_IsMandatoryCourse, (long)Clients.PlugIn, false);
            _gCheckBoxBranch_IsMandatoryExercise.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Branch_IsMandatoryExercise, (long)Clients.PlugIn, false);
            _gCheckBoxBranch_IsMandatoryUnit.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Branch_IsMandatoryUnit, (long)Clients.PlugIn, false);
            _gCheckBoxCourseType_IsDynamic.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.CourseType_IsDynamic, (long)Clients.PlugIn, false);
            _gCheckBoxCourseType_IsMandatoryCourse.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.CourseType_IsMandatoryCourse, (long)Clients.PlugIn, false);
            _gCheckBoxDifficulty_IsDynamic.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Difficulty_IsDynamic, (long)Clients.PlugIn, false);
            _gCheckBoxDifficulty_IsMandatoryCourse.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Difficulty_IsMandatoryCourse, (long)Clients.PlugIn, false);
            _gCheckBoxDifficulty_IsMandatoryExercise.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Difficulty_IsMandatoryExercise, (long)Clients.PlugIn, false);
            _gCheckBoxDifficulty_IsMandatoryUnit.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Difficulty_IsMandatoryUnit, (long)Clients.PlugIn, false);
            _gCheckBoxSubject_IsDynamic.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Subject_IsDynamic, (long)Clients.PlugIn, false);
            _gCheckBoxSubject_IsMandatoryExercise.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Subject_IsMandatoryExercise, (long)Clients.PlugIn, false);
            // Subject has no course flag and course type has only two flags, matching the
            // checkboxes built in the designer.
            _gCheckBoxSubject_IsMandatoryUnit.Checked = UCDetails.BLVariableRepository.GetBool(BL.Dictionary.Config.Categorization.Subject_IsMandatoryUnit, (long)Clients.PlugIn, false);
        }
    }
}
