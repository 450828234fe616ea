/*
 * Lets a user edit a website's name, default user, template, default domain, default page and
 * Google fields on one tab of a details control. OnInitialize loads the three combo lists and
 * binds most editors through the parent control's DataManager. The default page is handled by a
 * button edit and not by a binding, so DoRestore copies its ID in from the current object and
 * DoSave copies it back. Picking a page opens the web page list, filtered to the current site.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using static LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;
using LORLARIA.WA.N300.WebPageManager.BL.BO;


namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSite
{
    /// <summary>
    /// Control do edytowania danych witryny
    /// </summary>
    public partial class UCTabWebSiteDetails : TabPageContainerControl
    {
        #region Constructors ..
        /// <summary>
        /// Konstruktor
        /// </summary>
        public UCTabWebSiteDetails()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
        }
        #endregion

        #region protected ..

        /// <summary>
        /// The cast throws InvalidCastException if the hosting details control is not a
        /// UCWebSiteDetails.
        /// </summary>
        protected UCWebSiteDetails UCDetails
        {
            get { return (UCWebSiteDetails)this.UCBODetails; }
        }

        /// <summary>
        /// Metoda wirtualna wywoływana przy inicjalizacji formy
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            _gComboBoxDefaultUser.SetDataSource(UCDetails.BLAccount.User.RestoreAnonymous(), new string[] { "ID", "DisplayValue" });
            _gComboBoxWebSiteTemplate.SetDataSource(UCDetails.BLManager.WebSiteTemplate.Restore(), new string[] { "ID", "Name" });
            _gComboBoxDefaultDomain.SetDataSource(UCDetails.BLManager.Domain.Restore(), new string[] { "ID", "Address" });

            // The button edit uses AddDefaultWebPage as its callback for picking a page.
            _gButtonEditDefaultWebPage.Initialize(UCDetails.BLManager.WebPage, this.AddDefaultWebPage, true);

            // Each binding pairs an editor with a property of the current object and with that
            // editor's label.
            UCDetails.DataManager.Bindings.Add(_gTextBoxWebSiteName, "Name", _gLabelWebSiteName);
            UCDetails.DataManager.Bindings.Add(_gComboBoxDefaultUser, "DefaultUserID", _gLabelDefaultUser);
            UCDetails.DataManager.Bindings.Add(_gComboBoxWebSiteTemplate, "DefaultTemplateID", _gLabelWebSiteTemplate);
            UCDetails.DataManager.Bindings.Add(_gComboBoxDefaultDomain, "DefaultDomainID", _gLabelDefaultDomain);
            UCDetails.DataManager.Bindings.Add(_gTextBoxlGoogleAnalyticsID, "GoogleAnalyticsID", _gLabelGoogleAnalyticsID);
            UCDetails.DataManager.Bindings.Add(_gTextBoxGoogleSiteVerificationCode, "GoogleSiteVerification", _gLabelGoogleSiteVerificationCode);
        }
        #endregion

        #region Public ...

        /// <summary>
        /// Metoda wstępnie przygotowywująca dane do zapisu
        /// </summary>
        public override bool DoSave()
        {
            // The default page ID has no binding, so it is written to the current object here. The
            // method always returns true.
            UCDetails.DataManager.Current.DefaultWebPageID = _gButtonEditDefaultWebPage.ID;
            _gComboBoxWebSiteTemplate.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
            return true;
        }

        public override void DoRestore()
        {
            // With no current object, the domain list loaded in OnInitialize and the button edit's
            // ID both stay as they were.
            if (UCDetails.DataManager.Current != null)
            {
                // Replaces the full domain list with the domains that Domain.RestoreAvailable
                // returns for the current site.
                _gComboBoxDefaultDomain.SetDataSource(UCDetails.BLManager.Domain.RestoreAvailable(UCDetails.DataManager.Current), new string[] { "ID", "Address" });

                _gButtonEditDefaultWebPage.ID = UCDetails.DataManager.Current.DefaultWebPageID;
            }
        }
        #endregion

        #region Private ...

        /// <summary>
        /// Expects a current object, because its ID filters the search. The list opens in Choose
        /// mode, and param.Object is read after Show returns and returned as the chosen page.
        /// </summary>
        private Gemini.Core.BL.Interface.BO.IBaseUnique<long?> AddDefaultWebPage()
        {
            FM.N000.Base.WinForms.Classes.Param param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Choose);
            BL.BO.WebPage.Search search = new BL.BO.WebPage.Search();
            search.WebSiteID = UCDetails.DataManager.Current.ID;
            this.Environment.WindowsHandler.Show("LORLARIA.WA.300.WebPageManager.WinForms",
                                                 new Gemini.Core.WinForms.Base.AccessDescription(BL.Dictionary.Objects.UI.WebPageList),
                                                 param,
                                                 search);
            return param.Object;
        }
        #endregion

    }
}
