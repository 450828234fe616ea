/*
 * Shows the e-learning options as five tabs and runs them as one details view that has no record
 * of its own. The constructor creates each tab control and places it at a fixed index. Initialize
 * then passes this control, its Environment and the plug-in to every tab, so it has to run before
 * the tabs save or restore. Save and Restore hand the work to the tabs in the same order. The
 * lazily built BL objects are also used from the configuration edit view, where the clear-data
 * steps delete records through them.
 */
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using Dummy = LORLARIA.FM.N001.Account.BL.BO.Dummy;
using Search = LORLARIA.FM.N000.Base.BL.BO.Base.Search;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    /// <summary>
    /// Options of the school e-learning: the opening and closing knowledge tests, the advanced
    /// tests, the exercise avatars, the fenleDex platform and the additional settings. Each tab
    /// keeps its values in the variable repository under the plug-in's client.
    /// </summary>
    public partial class UCOptionsDetails : UCBODetails<Dummy, Search>
    {
        #region Fields

        /// <summary>
        /// Fixed tab positions, 0 to 4, matching the order in which AddStandardControlTabs adds the
        /// tabs.
        /// </summary>
        private const int _IndexTabKnowledgeTest = 0;
        private const int _IndexTabAdvancedTest = 1;
        private const int _IndexTabAvatar = 2;
        private const int _IndexTabFenleDex = 3;
        private const int _IndexTabAdditionalConfig = 4;

        /// <summary>
        /// Each BL object is created on its first read from the Environment of that moment and is
        /// then kept for the life of the control, so the first read should come after Initialize
        /// has supplied the environment.
        /// </summary>
        private ZSBELearning _blZSBELearning;
        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;
        private LORLARIA.FM.N001.Account.BL.Account _blAccount;

        /// <summary>
        /// Tab controls are created on first read; AddStandardControlTabs reads them from the
        /// constructor, so all five exist before Initialize runs.
        /// </summary>
        private UCTabKnowledgeTest _tabKnowledgeTest;
        private UCTabAdvancedTest _tabAdvancedTest;
        private UCTabAvatar _tabAvatar;
        private UCTabFenleDex _tabFenleDex;
        private UCTabAdditionalConfig _tabAdditionalConfig;

        #endregion

        #region Constructors

        /// <summary>
        /// The tabs are placed here, at construction, but they get their environment only later, in
        /// Initialize.
        /// </summary>
        public UCOptionsDetails()
        {
            InitializeComponent();
            AddStandardControlTabs();

            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Internal so that the configuration edit view can reach it through DetailsView when it
        /// clears data.
        /// </summary>
        internal ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(Environment);
                }
                return _blZSBELearning;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern as BLZSBELearning; the clear-data steps delete the variable
        /// repository and the account data through this property and BLAccount.
        /// </summary>
        internal LORLARIA.FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    _blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(Environment);
                }
                return _blVariableRepository;
            }
        }

        internal LORLARIA.FM.N001.Account.BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new LORLARIA.FM.N001.Account.BL.Account(Environment);
                }
                return _blAccount;
            }
        }

        public UCTabKnowledgeTest TabKnowledgeTest
        {
            get
            {
                if (_tabKnowledgeTest == null)
                {
                    _tabKnowledgeTest = new UCTabKnowledgeTest();
                }
                return _tabKnowledgeTest;
            }
        }

        public UCTabAdvancedTest TabAdvancedTest
        {
            get
            {
                if (_tabAdvancedTest == null)
                {
                    _tabAdvancedTest = new UCTabAdvancedTest();
                }
                return _tabAdvancedTest;
            }
        }

        public UCTabAvatar TabAvatar
        {
            get
            {
                if (_tabAvatar == null)
                {
                    _tabAvatar = new UCTabAvatar();
                }
                return _tabAvatar;
            }
        }

        public UCTabFenleDex TabFenleDex
        {
            get
            {
                if (_tabFenleDex == null)
                {
                    _tabFenleDex = new UCTabFenleDex();
                }
                return _tabFenleDex;
            }
        }

        public UCTabAdditionalConfig TabAdditionalConfig
        {
            get
            {
                if (_tabAdditionalConfig == null)
                {
                    _tabAdditionalConfig = new UCTabAdditionalConfig();
                }
                return _tabAdditionalConfig;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each property read creates its tab on first use, and AddControlAtTab puts it at its
        /// index under the given caption.
        /// </summary>
        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabKnowledgeTest, TabKnowledgeTest, "Test wiedzy");
            AddControlAtTab(_IndexTabAdvancedTest, TabAdvancedTest, "Test zaawansowania");
            AddControlAtTab(_IndexTabAvatar, TabAvatar, "Awatary");
            AddControlAtTab(_IndexTabFenleDex, TabFenleDex, "fenleDex");
            AddControlAtTab(_IndexTabAdditionalConfig, TabAdditionalConfig, "Ustawienia dodatkowe");
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            // The tabs receive this control's Environment, which the base sets.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            TabKnowledgeTest.Initialize(this, Environment, ParentPlugIn);
            TabAdvancedTest.Initialize(this, Environment, ParentPlugIn);
            TabAvatar.Initialize(this, Environment, ParentPlugIn);
            TabFenleDex.Initialize(this, Environment, ParentPlugIn);
            TabAdditionalConfig.Initialize(this, Environment, ParentPlugIn);

            // The view is enabled only after every tab has been initialized.
            Enabled = true;
        }

        /// <summary>
        /// Options are not removed.
        /// </summary>
        protected override MethodResult DoRemove()
        {
            // Nothing is deleted; the result is whatever a new MethodResult holds by default.
            return new MethodResult();
        }

        protected override MethodResult DoSave()
        {
            // The result starts as a success, and each tab's Save result is then passed to
            // SetSuccess in turn. All five Save calls run even when an earlier one reports
            // failure; how the results combine is decided by SetSuccess.
            MethodResult result = new MethodResult(true);
            result.SetSuccess = TabKnowledgeTest.Save();
            result.SetSuccess = TabAdvancedTest.Save();
            result.SetSuccess = TabAvatar.Save();
            result.SetSuccess = TabFenleDex.Save();
            result.SetSuccess = TabAdditionalConfig.Save();
            return result;
        }

        /// <summary>
        /// The tabs read their own values from the variable repository.
        /// </summary>
        public override void Restore()
        {
            // The tabs restore in the same order in which DoSave saves them.
            TabKnowledgeTest.Restore();
            TabAdvancedTest.Restore();
            TabAvatar.Restore();
            TabFenleDex.Restore();
            TabAdditionalConfig.Restore();
        }

        /// <summary>
        /// Options have no record of their own; Restore fills the tabs.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            // The ID is ignored and true is returned every time, so a restore of the options never
            // reports failure here.
            return true;
        }

        #endregion
    }
}
