using Gemini.Core.WinForms.Controls.Interface;
using System.Windows.Forms;

namespace LORLARIA.FM.N001.Account.WinForms.Client
{
    public partial class UCTabClientDetails : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        public UCTabClientDetails()
        {
            this.InitializeComponent();

            this.Dock = DockStyle.Fill;
        }

        protected UCClientDetails UCDetails
        {
            get
            {
                // Throws InvalidCastException when the owning details view is not a
                // UCClientDetails.
                return (UCClientDetails)this.UCBODetails;
            }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Property names are plain strings, so renaming Name or Description on the client
            // record is not caught at compile time.
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxName, "Name", this._gLabelName);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxDescription, "Description", this._gLabelDescription);
        }
    }
}
