using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;


using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.WA.N300.WebPageManager;
using LORLARIA.WA.N300.WebPageManager.WinForms;
using LORLARIA.FM.N000.Base.BL.BO;

using LORLARIA.RG.N1504.BL;
using LORLARIA.WA.N300.WebPageManager.WinForms.WebSiteTemplate;

namespace LORLARIA.RG.N1504.WinForms.Powiat
{
    /// <summary>
    /// Details screen for one county category, a Categorization record. It has a settings tab and a
    /// system information tab.
    /// </summary>
    public class UCPowiatDetails : UCBODetails<BL.BO.Categorization, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region Consts / Private
        /// <summary>
        /// The settings tab is always at position 0. The system information tab follows at
        /// IndexTabSystemInformation.
        /// </summary>
        private const int _IndexTabWebSiteTemplateDetails = 0;
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCPowiatDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCPowiatDetails";
            this.ResumeLayout(false);

        }

        #endregion

        #region Tabs
        /// <summary>
        /// The tab is created lazily, so every member of this class works with the same instance.
        /// </summary>
        public UCTabPowiatDetails TabPowiatDetails
        {
            get
            {
                if (_tabWojewodztwoDetails == null)
                {
                    _tabWojewodztwoDetails = new UCTabPowiatDetails();
                }
                return _tabWojewodztwoDetails;
            }
        } private UCTabPowiatDetails _tabWojewodztwoDetails;
        #endregion

        #region BL
        /// <summary>
        /// RankingGminy
        /// </summary>
        internal virtual LORLARIA.RG.N1504.BL.RankingGmin BLRankingGmin
        {
            // This is built on first use from Environment, which exists only after base.Initialize
            // has run.
            get
            {
                if (_blRankingGmin == null)
                {
                    _blRankingGmin = new LORLARIA.RG.N1504.BL.RankingGmin(Environment);
                }
                return _blRankingGmin;
            }
        } private LORLARIA.RG.N1504.BL.RankingGmin _blRankingGmin;
        #endregion

        #region Indexes
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        } protected int _IndexTabSystemInformation = 1;
        #endregion

        #region Constructors
        /// <summary>
        /// Konstruktor
        /// </summary>
        public UCPowiatDetails()
        {
            // This call is required by the designer.
            InitializeComponent();

            // Tabs must be placed before Initialize, which initialises these same instances.
            AddStandardControlTabs();

            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
        }
        #endregion

        #region AddControlTabs
        /// <summary>
        /// Dodaje pierwsze karty do dialogu - szczegóły
        /// </summary>
        protected void AddStandardControlTabs()
        {
            // TabSystemInformation comes from the base class. It is cast here because
            // AddControlAtTab and Initialize take a TabPageContainerControl.
            AddControlAtTab(_IndexTabWebSiteTemplateDetails, TabPowiatDetails, "Ustawienia");
            AddControlAtTab(_IndexTabSystemInformation, (TabPageContainerControl)TabSystemInformation, "Informacje systemowe");
        }
        #endregion

        #region Manage Control
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="ParentPlugIn"></param>
        /// <param name="ParentEnvironment"></param>
        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            // The base call comes first, because it provides the Environment and the data manager
            // that the tabs use.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            // Po podpięciu danych do kontrolki, następuje inicjalizacja zakładek kontrolki.
            TabPowiatDetails.Initialize(this, Environment, ParentPlugIn);
            ((TabPageContainerControl)TabSystemInformation).Initialize(this, Environment, ParentPlugIn);
        }

        /// <summary>
        /// Zapis danych
        /// </summary>
        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {
            // Values are copied from the tab into the current object before the business layer
            // save. Saving in the other order would write the object without the edits.
            TabPowiatDetails.Save();

            // The save goes through the Powiat member of the business layer, with
            // DataManager.Current as the object to store.
            Gemini.Core.BL.Base.MethodResult methodResult = BLRankingGmin.Powiat.Save(DataManager.Current);


            return methodResult;
        }

        /// <summary>
        /// Pobranie danych do BO
        /// </summary>
        /// <returns></returns>
        protected override bool DoRestore(long? ID)
        {
            bool result = false;

            // A null result means no record exists for this ID. In that case the method returns
            // false and leaves the tabs and toolbar untouched.
            BL.BO.Categorization Powiat = BLRankingGmin.Powiat.Restore(ID);
            if (Powiat != null)
            {
                // The restored record is loaded as the parent, so that child lists show only its
                // children.
                result = true;
                // Ustala rodzica dla dzieci - aby nie wyświetlać ich całej listy!
                DataManager.LoadData(null, null, Powiat);

                // Restuje dane surowe do kontrolek
                TabPowiatDetails.Restore();

                // The toolbar is rebuilt only after the data is loaded, so that its actions
                // reflect the restored record.
                CreateToolbarActions();
            }

            return result;
        }
        #endregion
    }
}
