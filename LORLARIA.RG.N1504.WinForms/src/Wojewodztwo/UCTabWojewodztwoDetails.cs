/*
 * A tab page that fills its parent and binds the name text box to the data manager of the details
 * control its container holds. The UCDetails cast expects that control to be a
 * UCWojewodztwoDetails; any other type throws InvalidCastException.
 */
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.RG.N1504.WinForms.Wojewodztwo
{
    /// <summary>
    /// Ustawienia województwa <see cref="BL.BO.Categorization"/>
    /// </summary>
    public partial class UCTabWojewodztwoDetails : TabPageContainerControl
    {
        #region Constructors

        public UCTabWojewodztwoDetails()
        {
            this.InitializeComponent();

            // This runs after InitializeComponent, so it replaces any Dock value the designer set.
            this.Dock = DockStyle.Fill;
        }

        #endregion Constructors

        #region Properties

        protected UCWojewodztwoDetails UCDetails
        {
            get
            {
                return (UCWojewodztwoDetails)this.UCBODetails;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Inicjalizacja
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialization runs first. The binding then ties the Value of
            // _gTextBoxNazwa to the details control's data manager, with _gLabelNazwa passed
            // along.
            base.OnInitialize();

            // powiazanie z bindList
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxNazwa, "Value", this._gLabelNazwa);
        }

        #endregion Methods
    }
}
