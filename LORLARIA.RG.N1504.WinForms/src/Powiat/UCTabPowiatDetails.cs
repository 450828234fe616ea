using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.RG.N1504.WinForms.Powiat
{
    /// <summary>
    /// Ustawienia powiatu <see cref="BL.BO.Categorization"/>; rodzicem powiatu jest jego województwo.
    /// </summary>
    public partial class UCTabPowiatDetails : TabPageContainerControl
    {
        #region Constructors

        public UCTabPowiatDetails()
        {
            this.InitializeComponent();

            this.Dock = DockStyle.Fill;
        }

        #endregion Constructors

        #region Properties

        protected UCPowiatDetails UCDetails
        {
            get
            {
                return (UCPowiatDetails)this.UCBODetails;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Inicjalizacja
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // categoryzacja
            this._gComboBoxCategoryWojewodztwo.Initialize(this.UCDetails.BLRankingGmin.Categorizatoin, BL.Dictionary.Category.Wojewodztwo, false, false);

            // powiazanie z bindList
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxNazwa, "Value", this._gLabelNazwa);
        }

        /// <summary>
        /// Przywraca wartość na kontrolce
        /// </summary>
        public override void DoRestore()
        {
            if (this.UCDetails.DataManager.Current != null)
            {
                this._gComboBoxCategoryWojewodztwo.Value = this.UCDetails.DataManager.Current.ParentID;
            }
        }

        /// <summary>
        /// Zapisuje wartość z kontrolki
        /// </summary>
        public override bool DoSave()
        {
            // The province is not among the DataManager bindings, so it is copied back by hand.
            this.UCDetails.DataManager.Current.ParentID = this._gComboBoxCategoryWojewodztwo.Value;

            return true;
        }

        #endregion Methods
    }
}
