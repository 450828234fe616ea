/*
 * A WinForms details control for a Gmina object that lays out three tabs (basic information,
 * contact and address data, system information) on the generic details base control. The tab
 * controls and the RankingGmin business-logic object are created lazily, so construction,
 * Initialize, save and restore all use the same instances. Saving lets the details tab act before
 * the DataManager's current object is persisted. Restoring loads the fetched object into the
 * DataManager before the details tab and toolbar are refreshed from it.
 */
namespace LORLARIA.RG.N1504.WinForms.Gmina
{
    public class UCGminaDetails : LORLARIA.FM.N000.Base.WinForms.Controls.UCBODetails<LORLARIA.RG.N1504.BL.BO.Gmina, LORLARIA.RG.N1504.BL.BO.Gmina.Search>
    {
        private const int _IndexTabGminaDetails = 0;
        private const int _IndexTabGminaAddress = 1;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "UCGminaDetails";
            ResumeLayout(false);
        }

        // Tabs

        private LORLARIA.RG.N1504.BL.RankingGmin _blRankingGmin;
        private UCTabGminaDetails _tabGminaDetails;
        public UCTabGminaDetails TabGminaDetails
        {
            // Created on first access, so the instance added as a tab in the constructor is the
            // one later initialized, saved and restored.
            get { if (_tabGminaDetails == null) { _tabGminaDetails = new UCTabGminaDetails(); } return _tabGminaDetails; }
        }

        private UCTabGminaAddress _tabGminaAddress;
        public UCTabGminaAddress TabGminaAddress
        {
            get { if (_tabGminaAddress == null) { _tabGminaAddress = new UCTabGminaAddress(); } return _tabGminaAddress; }
        }

        // BL

        internal virtual LORLARIA.RG.N1504.BL.RankingGmin BLRankingGmin { get { if (_blRankingGmin == null) { _blRankingGmin = new LORLARIA.RG.N1504.BL.RankingGmin(base.Environment); } return _blRankingGmin; } }

        // Tabs indexes

        protected int IndexTabSystemInformation { get => _IndexTabSystemInformation; set => _IndexTabSystemInformation = value; }
        /// <summary>
        /// Unlike the two constants above, this index is settable, but the tab is placed once from
        /// the constructor, so changing it later does not move it.
        /// </summary>
        protected int _IndexTabSystemInformation = 2;

        // UC initialization

        public UCGminaDetails() : base()
        {
            InitializeComponent();
            AddStandardControlTabs();
            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
        }

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabGminaDetails, TabGminaDetails, "Informacje podstawowe");
            AddControlAtTab(_IndexTabGminaAddress, TabGminaAddress, "Dane teleadresowe");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        // Initializers

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn,
            Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);
            // The base call must come first, since the tabs receive base.Environment, which it
            // sets up.
            TabGminaDetails.Initialize(this, base.Environment, ParentPlugIn);
            TabGminaAddress.Initialize(this, base.Environment, ParentPlugIn);
            TabSystemInformation.Initialize(this, base.Environment, ParentPlugIn);
        }

        // Save, restore methods

        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {
            // The tab's Save runs before persisting, so whatever it applies to
            // base.DataManager.Current is included in the save.
            TabGminaDetails.Save();
            Gemini.Core.BL.Base.MethodResult methodResult = BLRankingGmin.Gmina.Save(base.DataManager.Current);
            return methodResult;
        }

        protected override bool DoRestore(long? ID)
        {
            bool result = false;
            LORLARIA.RG.N1504.BL.BO.Gmina restoredBO = BLRankingGmin.Gmina.Restore(ID);
            // A null result means nothing was found: false is returned and the DataManager keeps
            // its previous data.
            if (restoredBO != null)
            {
                result = true;
                // The object is loaded before the details tab restores, so the tab reads the newly
                // restored data.
                base.DataManager.LoadData(null, null, restoredBO);
                TabGminaDetails.Restore();
                base.CreateToolbarActions();
            }
            return result;
        }
    }
}
