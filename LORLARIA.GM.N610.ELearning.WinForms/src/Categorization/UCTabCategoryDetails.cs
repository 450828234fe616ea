/*
 * Builds the tab's designer controls and docks the tab to fill its container.
 */
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    public partial class UCTabCategoryDetails 
    {

        #region Constructor
        public UCTabCategoryDetails()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
        #endregion

    }
}
