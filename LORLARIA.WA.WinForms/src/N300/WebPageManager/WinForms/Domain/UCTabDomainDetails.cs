/*
 * Edits a domain's address, website, test flag and permanent-redirect flag on a tab page. On
 * initialization it loads websites into the combo and binds each editor, with its label, to a
 * field through the parent details control's data manager.
 */
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;


namespace LORLARIA.WA.N300.WebPageManager.WinForms.Domain
{
    public partial class UCTabDomainDetails : TabPageContainerControl
    {
        public UCTabDomainDetails()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        protected UCDomainDetails UCDetails
        {
            get
            {
                // The cast throws if the details control is not a UCDomainDetails.
                return (UCDomainDetails)UCBODetails;
            }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Websites, with ID and Name columns, are loaded before WebSiteID is bound to the
            // combo.
            _gComboBoxWebSite.SetDataSource(UCDetails.BLManager.WebSite.Restore(), new string[] { "ID", "Name" });

            UCDetails.DataManager.Bindings.Add(_gTextBoxAddress, "Address", _gLabelAddress);
            UCDetails.DataManager.Bindings.Add(_gComboBoxWebSite, "WebSiteID", _gLabelWebSite);
            UCDetails.DataManager.Bindings.Add(_gCheckBoxIsTestDomain, "IsTestDomain", _gLabelIsTestDomain);
            UCDetails.DataManager.Bindings.Add(_gCheckBoxIsRedirectPermamentToDefaltDomain, "IsRedirectPermamentToDefaltDomain", _gLabelIsRedirect);
        }
    }
}
