/*
 * Edits one competence: the constructor places four tab controls, Initialize hands each tab this
 * control with its Environment and Plugin, and DoRestore and DoSave move data between the business
 * logic and DataManager.Current. Restore loads the competence into DataManager and then asks each
 * tab to fill itself. Save asks each tab to write back and then saves Current. DoRemove leaves the
 * tabs alone and passes Current straight to the business logic.
 */
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence
{
    /// <summary>
    /// Details of one competence with four tabs: settings (name, abbreviation, picture), its
    /// competence parts, the description and the system information.
    /// </summary>
    public partial class UCCompetenceDetails : UCBODetails<LORLARIA.ZB.N1200.ELearning.BL.BO.Competence, LORLARIA.ZB.N1200.ELearning.BL.BO.Competence.Search>
    {
        #region Fields

        /// <summary>
        /// These fixed positions are used both to place the tabs and to check the selected tab in
        /// DoExtendToolbarActions, so changing one also changes which tab gets the HTML toolbar.
        /// </summary>
        private const int _IndexTabCompetenceDetails = 0;
        private const int _IndexTabCompetenceParts = 1;
        private const int _IndexTabCompetenceDescription = 2;

        private ZSBELearning _blZSBELearning;
        private UCTabCompetenceDetails _tabCompetenceDetails;
        private UCTabCompetenceCompetenceParts _tabCompetenceCompetenceParts;
        private UCTabCompetenceDescription _tabCompetenceDescription;

        /// <summary>
        /// Read only when the constructor adds the tabs, after the three fixed tabs at 0 to 2.
        /// </summary>
        protected int _IndexTabSystemInformation = 3;

        #endregion

        #region Constructors

        public UCCompetenceDetails()
        {
            InitializeComponent();
            // Reading the tab properties here creates the tab controls. They are laid out before
            // Initialize gives them an Environment.
            AddStandardControlTabs();

            MinimumHorizontalSize = 420;
            MinimumVerticalSize = 420;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Built from Environment on first read and then kept, so every save, remove and restore
        /// goes through this one instance.
        /// </summary>
        internal virtual ZSBELearning BLZSBELearning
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
        /// Each tab property creates its control on first read and returns the same instance after
        /// that. The constructor, Initialize, DoSave and DoRestore therefore all work on one
        /// control per tab.
        /// </summary>
        public UCTabCompetenceDetails TabCompetenceDetails
        {
            get
            {
                if (_tabCompetenceDetails == null)
                {
                    _tabCompetenceDetails = new UCTabCompetenceDetails();
                }
                return _tabCompetenceDetails;
            }
        }

        public UCTabCompetenceCompetenceParts TabCompetenceCompetenceParts
        {
            get
            {
                if (_tabCompetenceCompetenceParts == null)
                {
                    _tabCompetenceCompetenceParts = new UCTabCompetenceCompetenceParts();
                }
                return _tabCompetenceCompetenceParts;
            }
        }

        public UCTabCompetenceDescription TabCompetenceDescription
        {
            get
            {
                if (_tabCompetenceDescription == null)
                {
                    _tabCompetenceDescription = new UCTabCompetenceDescription();
                }
                return _tabCompetenceDescription;
            }
        }

        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }

        #endregion

        #region Methods

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabCompetenceDetails, TabCompetenceDetails, "Ustawienia");
            AddControlAtTab(_IndexTabCompetenceParts, TabCompetenceCompetenceParts, "Kompetencje składowe");
            AddControlAtTab(_IndexTabCompetenceDescription, TabCompetenceDescription, "Opis");
            AddControlAtTab(IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            // The tabs receive this control's Environment and Plugin as the base sets them.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            // The system information tab comes from the base class but is initialized here like
            // the other three.
            TabCompetenceDetails.Initialize(this, Environment, Plugin);
            TabCompetenceCompetenceParts.Initialize(this, Environment, Plugin);
            TabCompetenceDescription.Initialize(this, Environment, Plugin);
            TabSystemInformation.Initialize(this, Environment, Plugin);
        }

        protected override MethodResult DoSave()
        {
            // The tabs write their edits into Current before the BL saves it.
            TabCompetenceDetails.Save();
            // The tabs save in tab order (settings, parts, description) before Competence.Save
            // runs, and the business logic's result is returned unchanged.
            TabCompetenceCompetenceParts.Save();
            TabCompetenceDescription.Save();
            return BLZSBELearning.Competence.Save(DataManager.Current);
        }

        /// <summary>
        /// The BL removes the competence's parts with it.
        /// </summary>
        protected override MethodResult DoRemove()
        {
            return BLZSBELearning.Competence.Remove(DataManager.Current);
        }

        protected override bool DoRestore(long? ID)
        {
            bool result = false;

            // If Restore finds no competence (null), DataManager and the tabs keep what they held
            // and the method returns false.
            LORLARIA.ZB.N1200.ELearning.BL.BO.Competence competence = BLZSBELearning.Competence.Restore(ID);
            if (competence != null)
            {
                // The competence is loaded before the tabs' Restore calls, in the same way DoSave
                // lets the tabs work on DataManager.Current.
                DataManager.LoadData(null, null, competence);
                TabCompetenceDetails.Restore();
                TabCompetenceCompetenceParts.Restore();
                TabCompetenceDescription.Restore();
                result = true;
            }
            return result;
        }

        protected override void DoExtendToolbarActions()
        {
            // Only while the description tab is selected is the toolbar extended with the HTML
            // ribbon. On the other tabs the toolbar is left as the base class builds it.
            if (TabControl.SelectedTabPageIndex == _IndexTabCompetenceDescription)
            {
                LORLARIA.FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Extend();
            }
        }

        #endregion
    }
}
