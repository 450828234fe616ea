/*
 * Details view for one Wojewodztwo record, a Categorization, with a settings tab at index 0 and
 * the base class's system information tab at index 1. The constructor adds both tabs, and
 * Initialize hands this control, Environment and the plug-in to each tab after the base
 * initialization. DoRestore fetches the record by ID through the Wojewodztwo member of RankingGmin
 * and loads it into DataManager. DoSave hands DataManager.Current to the Save of that same member.
 */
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
using BO = LORLARIA.RG.N1504.BL.BO;


namespace LORLARIA.RG.N1504.WinForms.Wojewodztwo
{
    public class UCWojewodztwoDetails : UCBODetails<BL.BO.Categorization, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region Consts / Private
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
            // UCWojewodztwoDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWojewodztwoDetails";
            this.ResumeLayout(false);

        }

        #endregion
        #region Tabs
        /// <summary>
        /// Created on first read and cached, so the tab added in the constructor is the same one
        /// initialized and saved later.
        /// </summary>
        public UCTabWojewodztwoDetails TabClientDetails
        {
            get
            {
                if (_tabWojewodztwoDetails == null)
                {
                    _tabWojewodztwoDetails = new UCTabWojewodztwoDetails();
                }
                return _tabWojewodztwoDetails;
            }
        } private UCTabWojewodztwoDetails _tabWojewodztwoDetails;
        #endregion

        #region BL
        /// <summary>
        /// RankingGminy
        /// </summary>
        protected virtual LORLARIA.RG.N1504.BL.RankingGmin BLRankingGmin
        {
            get
            {
                if (_blRankingGmin == null)
                {
                    // Built once from the Environment value present at first read, then shared by
                    // DoSave and DoRestore.
                    _blRankingGmin = new LORLARIA.RG.N1504.BL.RankingGmin(Environment);
                }
                return _blRankingGmin;
            }
        } private LORLARIA.RG.N1504.BL.RankingGmin _blRankingGmin;
        #endregion

        #region Indexes
        /// <summary>
        /// Index of the system information tab, 1 by default. The constructor reads the field when
        /// it adds the tabs, so the tab is placed at whatever value the field holds at that point.
        /// </summary>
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
        public UCWojewodztwoDetails()
        {
            // This call is required by the designer.
            InitializeComponent();

            // Tabs are added during construction, so they already exist when Initialize hands them
            // the environment.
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
            AddControlAtTab(_IndexTabWebSiteTemplateDetails, TabClientDetails, "Ustawienia");
            // TabSystemInformation comes from the base class and is cast to
            // TabPageContainerControl; a non-null object of another type makes the cast throw
            // InvalidCastException.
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
            base.Initialize(ParentPlugIn, ParentEnvironment);

            // Po podpięciu danych do kontrolki, następuje inicjalizacja zakładek kontrolki.
            TabClientDetails.Initialize(this, Environment, ParentPlugIn);
            ((TabPageContainerControl)TabSystemInformation).Initialize(this, Environment, ParentPlugIn);
        }

        /// <summary>
        /// Zapis danych
        /// </summary>
        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {
            // The settings tab copies its values into DataManager.Current, which is then handed to
            // the business layer.
            TabClientDetails.Save();
            // The business-layer result is what this method returns to the base.
            Gemini.Core.BL.Base.MethodResult methodResult = BLRankingGmin.Wojewodztwo.Save(DataManager.Current);


            return methodResult;
        }

        /// <summary>
        /// Pobranie danych do BO
        /// </summary>
        /// <returns></returns>
        protected override bool DoRestore(long? ID)
        {
            // Stays false when Restore(ID) yields null; in that case nothing is loaded into
            // DataManager.
            bool result = false;

            BL.BO.Categorization Wojewodztwo = BLRankingGmin.Wojewodztwo.Restore(ID);
            if (Wojewodztwo != null)
            {
                result = true;
                // Ustala rodzica dla dzieci - aby nie wyświetlać ich całej listy!
                DataManager.LoadData(null, null, Wojewodztwo);

                // Toolbar actions are rebuilt only after a record has been loaded.
                CreateToolbarActions();
            }

            return result;
        }
        #endregion
    }
}
