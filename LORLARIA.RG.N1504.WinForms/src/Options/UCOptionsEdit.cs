using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.RG.N1504.WinForms.Options
{
    /// <summary>
    /// Opcje głosowania i emaila potwierdzenia; całe zachowanie daje klasa bazowa i UCOptionsDetails.
    /// </summary>
    public partial class UCOptionsEdit : UCBOEditDummy<UCOptionsDetails>
    {
        #region Constructors

        public UCOptionsEdit()
            : base()
        {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
