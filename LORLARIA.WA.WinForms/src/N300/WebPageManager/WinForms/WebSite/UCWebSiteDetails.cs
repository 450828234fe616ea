/*
 * Provides the detail view for a website business object, split into three tabs: settings,
 * advanced settings and system information. The constructor lays out the control and registers the
 * tabs, and Initialize then hands the plug-in and environment to each tab. Saving lets the
 * settings tab save first and then passes the current object to the business-logic manager.
 * Restoring loads a website by ID, pushes it into the data manager and refreshes the settings tab
 * and the toolbar. Tab controls and business-logic objects are created on first access and cached
 * in private fields, so every later access returns the same instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSite
{
    /// <summary>
    /// Zakładka szczegółów witryny
    /// </summary>
    public class UCWebSiteDetails : LORLARIA.FM.N000.Base.WinForms.Controls.UCBODetails<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        // Tabs
        // Index
        private const int _IndexTabWebSiteDetails = 0;

        /// <summary>
        /// The system information tab index lives in a settable field that defaults to 2.
        /// AddStandardControlTabs reads it during construction, so the value at that moment decides
        /// where the tab is placed.
        /// </summary>
        private const int _IndexTabWebSiteAdvancedDetails = 1;

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Niszczenie obiektu
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call (disposing true), not on
            // the finalizer path; the base class is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCWebSiteDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWebSiteDetails";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The cached instance matters: the object added as a tab and the object later initialized,
        /// saved and restored must be the same control.
        /// </summary>
        public UCTabWebSiteDetails TabWebSiteDetails
        {
            get
            {
                if ((_tabWebSiteDetails == null))
                {
                    _tabWebSiteDetails = new UCTabWebSiteDetails();
                }
                return _tabWebSiteDetails;
            }
        }

        private UCTabWebSiteDetails _tabWebSiteDetails;

        public UCTabWebSiteAdvancedDetails TabWebPageAdvancedDetail
        {
            get
            {
                if ((_tabWebSiteAdvancedDetail == null))
                {
                    _tabWebSiteAdvancedDetail = new UCTabWebSiteAdvancedDetails();
                }
                return _tabWebSiteAdvancedDetail;
            }
        }

        private UCTabWebSiteAdvancedDetails _tabWebSiteAdvancedDetail;

        /// <summary>
        /// Właściwość zwraca Instancję klasy Manager
        /// </summary>
        internal LORLARIA.WA.N300.WebPageManager.BL.Manager BLManager
        {
            get
            {
                if (_blManager == null)
                {
                    // The manager is built with the Environment value current at first access;
                    // later reads reuse that instance.
                    _blManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);
                }
                return _blManager;
            }
        }

        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager;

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

        private LORLARIA.FM.N001.Account.BL.Account _blAccount;

        /// <summary>
        /// Indeks zakładki systemowej
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// Indeks zakładki systemowej
        /// </summary>
        protected int _IndexTabSystemInformation = 2;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UCWebSiteDetails()
            : base()
        {

            InitializeComponent();

            // Tabs are added only after InitializeComponent has set up the control itself.
            this.AddStandardControlTabs();
            MinimumHorizontalSize = 500;
            MinimumVerticalSize = 290;

        }

        /// <summary>
        /// Metoda standardowo dodaje zakładki z ustawieniami witryny oraz informacji systemowych
        /// </summary>
        protected void AddStandardControlTabs()
        {
            // Indexes 0 and 1 place the settings and advanced settings tabs ahead of the system
            // information tab.
            this.AddControlAtTab(_IndexTabWebSiteDetails, TabWebSiteDetails, "Ustawienia");

            this.AddControlAtTab(_IndexTabWebSiteAdvancedDetails, TabWebPageAdvancedDetail, "Ustawienia zaawansowane");
            // Zakładka informacji systemowych
            this.AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn,
            Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            // The base call runs first. The tabs then receive this control's Environment property
            // rather than ParentEnvironment, so they get whatever value it holds after base
            // initialization.
            base.Initialize(ParentPlugIn,
                ParentEnvironment);

            this.TabWebSiteDetails.Initialize(this,
                Environment,
                ParentPlugIn);


            this.TabWebPageAdvancedDetail.Initialize(this,
                Environment,
                ParentPlugIn);

            this.TabSystemInformation.Initialize(this,
                Environment,
                ParentPlugIn);
        }

        /// <summary>
        /// Metoda usuwa objekt z bazy
        /// </summary>
        /// <returns></returns>
        protected override Gemini.Core.BL.Base.MethodResult DoRemove()
        {
            // Removes the object currently held by DataManager; the manager's result is returned
            // unchanged.
            return BLManager.WebSite.Remove(DataManager.Current);
        }

        /// <summary>
        /// Metoda zapisuje objekt do bazy
        /// </summary>
        /// <returns></returns>
        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {
            // Only the settings tab is asked to save, and it does so before the current object is
            // handed to the manager. The advanced tab is not called here.
            TabWebSiteDetails.Save();
            Gemini.Core.BL.Base.MethodResult MethodResult = BLManager.WebSite.Save(DataManager.Current);
            return MethodResult;
        }

        /// <summary>
        /// Metoda przywraca obiekt
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            // A null result from the manager leaves the view untouched and reports false.
            bool IsRestored = false;
            LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite _WebPage = BLManager.WebSite.Restore(ID);
            if ((_WebPage != null))
            {
                IsRestored = true;
                // Loads the object first so the tab restore and the toolbar rebuild that follow
                // work on the restored website.
                DataManager.LoadData(null, null, _WebPage);
                this.TabWebSiteDetails.Restore();
                this.CreateToolbarActions();
            }
            return IsRestored;
        }

        /// <summary>
        /// Overrides without changing behaviour; it only forwards the event to the base handler.
        /// </summary>
        protected override void SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            base.SelectedPageChanged(sender, e);
        }
    }
}
