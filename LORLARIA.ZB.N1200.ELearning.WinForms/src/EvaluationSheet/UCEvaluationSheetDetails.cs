/*
 * Edits one evaluation sheet through a settings tab and a system information tab. DoRestore loads
 * the sheet by ID into the data manager and then lets the settings tab restore. DoSave lets the
 * tab save first and then saves Current through the BL, and DoRemove removes Current. The BL
 * object is built on first use from Environment, which Initialize provides before the tabs are set
 * up.
 */
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.EvaluationSheet
{
    /// <summary>
    /// Details of one evaluation sheet (a position with its salary and its band of points), with a
    /// settings tab and a system information tab. The settings tab keeps the bands of the
    /// neighbouring sheets contiguous when it saves.
    /// </summary>
    public partial class UCEvaluationSheetDetails : UCBODetails<LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet, LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet.Search>
    {
        #region Fields

        /// <summary>
        /// The settings tab sits at 0; the system information tab takes the index held in
        /// _IndexTabSystemInformation, which is 1 by default.
        /// </summary>
        private const int _IndexTabEvaluationSheetDetails = 0;

        /// <summary>
        /// Built on its first read from Environment and then reused for every save, remove and
        /// restore.
        /// </summary>
        private ZSBELearning _blZSBELearning;
        private UCTabEvaluationSheetDetails _tabEvaluationSheetDetails;

        /// <summary>
        /// Read only when the constructor adds the tabs.
        /// </summary>
        protected int _IndexTabSystemInformation = 1;

        #endregion

        #region Constructors

        /// <summary>
        /// The tabs are placed during construction, before Initialize gives them an environment.
        /// </summary>
        public UCEvaluationSheetDetails()
        {
            InitializeComponent();
            AddStandardControlTabs();

            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
        }

        #endregion

        #region Properties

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

        public UCTabEvaluationSheetDetails TabEvaluationSheetDetails
        {
            get
            {
                if (_tabEvaluationSheetDetails == null)
                {
                    _tabEvaluationSheetDetails = new UCTabEvaluationSheetDetails();
                }
                return _tabEvaluationSheetDetails;
            }
        }

        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Places the settings tab and the system information tab at their indexes, each under its
        /// caption.
        /// </summary>
        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabEvaluationSheetDetails, TabEvaluationSheetDetails, "Ustawienia");
            AddControlAtTab(IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);

            // Both tabs are initialized after the base, with this control as their parent.
            TabEvaluationSheetDetails.Initialize(this, Environment, ParentPlugIn);
            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }

        protected override MethodResult DoSave()
        {
            // The tab writes the band into Current (and saves the neighbours) before the BL saves
            // the sheet itself.
            TabEvaluationSheetDetails.Save();
            return BLZSBELearning.EvaluationSheet.Save(DataManager.Current);
        }

        protected override MethodResult DoRemove()
        {
            // Removes the sheet the data manager currently holds and returns the BL result
            // unchanged.
            return BLZSBELearning.EvaluationSheet.Remove(DataManager.Current);
        }

        protected override bool DoRestore(long? ID)
        {
            // Stays false when the BL finds no sheet for the ID; in that case neither the data
            // manager nor the tab is touched.
            bool result = false;

            LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet evaluationSheet = BLZSBELearning.EvaluationSheet.Restore(ID);
            if (evaluationSheet != null)
            {
                // The sheet is handed to the data manager before the tab restores, so the tab
                // restores only after the newly read sheet is in place.
                DataManager.LoadData(null, null, evaluationSheet);
                TabEvaluationSheetDetails.Restore();
                result = true;
            }
            return result;
        }

        #endregion
    }
}
