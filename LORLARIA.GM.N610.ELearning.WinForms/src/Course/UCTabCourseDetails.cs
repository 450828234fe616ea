/*
 * Edits a course's basic details: OnInitialize sets up the branch and difficulty combos from the
 * categorization service and binds title and active flag to the data manager, DoRestore fills
 * branch, difficulty and type from the current record, and DoSave writes branch and difficulty
 * back. Title and active flag move through bindings, while the category fields are copied by hand
 * in DoRestore and DoSave.
 */
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    public partial class UCTabCourseDetails : TabPageContainerControl
    {
        public UCTabCourseDetails()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        protected UCCourseDetails UCDetails
        {
            // The hard cast throws if the owning details control is of another type.
            get { return (UCCourseDetails)this.UCBODetails; }
        }

        #region Base metods
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Each combo gets the categorization service, its category type as an int, and whether
            // that category is dynamic and required for courses.
            _gComboBoxCategoryBranch.Initialize(
                UCDetails.BLELearning.Categorizatoin,
                (int)CategoryType.Branch,
                UCDetails.BLELearning.Categorizatoin.IsCategoryDynamic(CategoryType.Branch),
                UCDetails.BLELearning.Categorizatoin.IsCategoryRequired(CategoryType.Branch, CategoryContextType.Course));
            _gComboBoxCategoryDifficulty.Initialize(
                UCDetails.BLELearning.Categorizatoin,
                (int)CategoryType.Difficulty,
                UCDetails.BLELearning.Categorizatoin.IsCategoryDynamic(CategoryType.Difficulty),
                UCDetails.BLELearning.Categorizatoin.IsCategoryRequired(CategoryType.Difficulty, CategoryContextType.Course));

            this.UCDetails.DataManager.Bindings.Add(_gTextBoxTitle, "Title", _gLabelTitle);
            this.UCDetails.DataManager.Bindings.Add(_gCheckBoxIsActive, "IsActive");
        }

        public override void DoRestore()
        {

            // With no current record the controls keep their previous values.
            if (UCDetails.DataManager.Current != null)
            {
                _gComboBoxCategoryBranch.Value = UCDetails.DataManager.Current.BranchID;
                _gComboBoxCategoryDifficulty.Value = UCDetails.DataManager.Current.DifficultyID;

                // Type is only displayed, read-only, and DoSave never writes it back.
                this._gTextBoxType.Text = UCDetails.BLELearning.Categorizatoin.RestoreValue(UCDetails.DataManager.Current.TypeID);
            }
        }

        public override bool DoSave()
        {
            if (UCDetails.DataManager.Current != null)
            {
                UCDetails.DataManager.Current.BranchID = _gComboBoxCategoryBranch.Value;
                UCDetails.DataManager.Current.DifficultyID = _gComboBoxCategoryDifficulty.Value;
            }

            // Reports success even when there was no current record to save.
            return true;
        }

        #endregion
    }
}
