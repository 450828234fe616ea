/*
 * Shows one exercise's details on a tab page: its title, a read-only type with its icon, branch,
 * difficulty and subject category combos, an active flag, and an order editor placed in the
 * "Polecenie" group. OnInitialize sets up the combos and bindings, DoRestore copies the current
 * record into the controls, and DoSave writes the combos and order content back. Every member
 * reaches the data through UCDetails, whose DataManager.Current is the record being edited.
 */
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    public partial class UCTabExerciseDetails : TabPageContainerControl
    {
        public UCTabExerciseDetails()
        {
            InitializeComponent();
            // Fills the host tab page instead of the designer's 402x214 size.
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        #region Properties

        /// <summary>
        /// Casts the base details control; a host of any other type throws InvalidCastException on
        /// first use.
        /// </summary>
        protected UCExerciseDetails UCDetails { get { return (UCExerciseDetails)base.UCBODetails; } }

        internal UCOrder UCOrder
        {
            get
            {
                // Built on first access, so UCDetails must already be set; later calls return the
                // same instance and add no second copy to the group box.
                if (_ucOrder == null)
                {
                    _ucOrder = new UCOrder(UCDetails.ExerciseWinForms);
                    _ucOrder.Dock = System.Windows.Forms.DockStyle.Fill;
                    _gGroupBoxOrder.Controls.Add(_ucOrder);
                }
                return _ucOrder;
            }
        }
        private UCOrder _ucOrder;

        #endregion

        #region Protected methods

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Each combo gets the categorization object, its category type, and whether that type
            // is dynamic and required for the Exercise context.
            _gComboBoxCategoryBranch.Initialize(UCDetails.BLELearning.Categorizatoin, (int)BL.Dictionary.CategoryType.Branch,
                                                UCDetails.BLELearning.Categorizatoin.IsCategoryDynamic((BL.Dictionary.CategoryType)BL.Dictionary.CategoryType.Branch),
                                                UCDetails.BLELearning.Categorizatoin.IsCategoryRequired((BL.Dictionary.CategoryType)BL.Dictionary.CategoryType.Branch, (BL.Dictionary.CategoryContextType)BL.Dictionary.CategoryContextType.Exercise));
            _gComboBoxCategoryDifficulty.Initialize(UCDetails.BLELearning.Categorizatoin, (int)BL.Dictionary.CategoryType.Difficulty,
                                                    UCDetails.BLELearning.Categorizatoin.IsCategoryDynamic((BL.Dictionary.CategoryType)BL.Dictionary.CategoryType.Difficulty),
                                                    UCDetails.BLELearning.Categorizatoin.IsCategoryRequired((BL.Dictionary.CategoryType)BL.Dictionary.CategoryType.Difficulty, (BL.Dictionary.CategoryContextType)BL.Dictionary.CategoryContextType.Exercise));
            _gComboBoxCategorySubject.Initialize(UCDetails.BLELearning.Categorizatoin, (int)BL.Dictionary.CategoryType.Subject,
                                                 UCDetails.BLELearning.Categorizatoin.IsCategoryDynamic((BL.Dictionary.CategoryType)BL.Dictionary.CategoryType.Subject),
                                                 UCDetails.BLELearning.Categorizatoin.IsCategoryRequired((BL.Dictionary.CategoryType)BL.Dictionary.CategoryType.Subject, (BL.Dictionary.CategoryContextType)BL.Dictionary.CategoryContextType.Exercise));
            // Title and IsActive are moved by these bindings; DoRestore and DoSave leave them
            // alone.
            UCDetails.DataManager.Bindings.Add(_gTextBoxTitle, "Title", _gLabelTitle);
            UCDetails.DataManager.Bindings.Add(_gCheckBoxIsActive, "IsActive");
        }

        public override void DoRestore()
        {
            // With no current record the controls keep their previous values.
            if (UCDetails.DataManager.Current != null)
            {
                _gComboBoxCategoryBranch.Value     = UCDetails.DataManager.Current.BranchID;
                _gComboBoxCategoryDifficulty.Value = UCDetails.DataManager.Current.DifficultyID;
                _gComboBoxCategorySubject.Value    = UCDetails.DataManager.Current.SubjectID;
                // Type and icon both come from Current.Type and are shown only; the type box is
                // read-only and DoSave never writes the type back.
                _gTextBoxType.Text = BL.Dictionary.Text.ExerciseType(UCDetails.DataManager.Current.Type).Value;
                _gPictureBoxIco.BackgroundImage = ExerciseView.Icon(UCDetails.DataManager.Current.Type);
                // Touching UCOrder here creates the order editor the first time a record is
                // restored.
                UCOrder.LoadContent(UCDetails.DataManager.Current.XML);
            }
        }

        public override bool DoSave()
        {
            if (UCDetails.DataManager.Current != null)
            {
                UCDetails.DataManager.Current.BranchID     = _gComboBoxCategoryBranch.Value;
                UCDetails.DataManager.Current.DifficultyID = _gComboBoxCategoryDifficulty.Value;
                UCDetails.DataManager.Current.SubjectID    = _gComboBoxCategorySubject.Value;
                UCOrder.SaveContent(UCDetails.DataManager.Current.XML);
            }
            // Reports success even when there is no current record, so saving never blocks on this
            // tab.
            return true;
        }

        #endregion
    }
}
