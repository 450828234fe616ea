/*
 * Shows a client's ID, name and description on a tab. OnInitialize binds each text box and its
 * label to the matching property through the data manager of the parent details control. SetNew
 * switches ID and name between editable and read-only, and Fill copies the three box values onto a
 * client object.
 */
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

        /// <summary>
        /// The bindings leave a new object alone: a new client starts blank, its ID and name are
        /// typed, and Fill hands the typed values to it.
        /// </summary>
        internal void SetNew(bool IsNew)
        {
            // ID and name become editable only when IsNew is true; the description box's read-only
            // state is left as the designer set it.
            this._gTextBoxID.Properties.ReadOnly = this._gTextBoxName.Properties.ReadOnly = !IsNew;
            if (IsNew)
            {
                this._gTextBoxID.Text = this._gTextBoxName.Text = this._gTextBoxDescription.Text = string.Empty;
            }
        }

        internal void Fill(BL.BO.Client Client)
        {
            // The ID is read from the box's Long value, not its Text.
            Client.ID = this._gTextBoxID.Long;
            Client.Name = this._gTextBoxName.Text;
            Client.Description = this._gTextBoxDescription.Text;
        }

        protected UCClientDetails UCDetails
        {
            get
            {
                // The cast throws InvalidCastException if UCBODetails is not a UCClientDetails.
                return (UCClientDetails)this.UCBODetails;
            }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxName, "Name", this._gLabelName);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxDescription, "Description", this._gLabelDescription);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxID, "ID", this._gLabelID);
        }
    }
}
