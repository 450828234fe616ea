using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.Group
{
    /// <summary>
    /// Tab with the rights of a group per registered screen: view, save, create and remove. The
    /// group details fill its grid through their own data manager.
    /// </summary>
    public partial class UCTabGroupWinForms : TabPageContainerControl
    {
        public UCTabGroupWinForms()
            : base()
        {
            InitializeComponent();

            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The grid of the rights.
        /// </summary>
        public GDataGridView DataGridViewGroupWinForms
        {
            get { return _gDataGridViewGroupWinForms; }
        }
    }
}
