using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;
using static LORLARIA.GM.N612.Forum.BL.BO.Post;

namespace LORLARIA.GM.N612.Forum.WinForms.Post
{
    public partial class UCSearch : UserControl, LORLARIA.FM.N000.Base.WinForms.Controls.ISearchControl
    {

        public UCSearch()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The status filter is used only when the box is ticked and a non-empty item is chosen.
        /// Otherwise All (no filter) is written.
        /// </summary>
        public void Search<T>(T Criteria) where T : BL.BO.Post.Search
        {
            if (_chbPostStatus.Checked && _cmbPostStatus.SelectedItem != null && !string.IsNullOrEmpty(_cmbPostStatus.SelectedItem.ToString()))
            {
                // The combo items are the enum values set in Initialize, shown by name, so Parse maps them back.
                Criteria.StatusType = (StatusType)System.Enum.Parse(typeof(StatusType), _cmbPostStatus.SelectedItem.ToString());
            }
            else
            {
                Criteria.StatusType =  StatusType.All;
            }
        }

        public void Setup<T>(T Criteria)where T : BL.BO.Post.Search
        {

            if (Criteria == null) return;

            if (Criteria.StatusType != StatusType.All)
            {
                _chbPostStatus.Checked = true;
                _cmbPostStatus.SelectedItem = (int)Criteria.StatusType;
            }
        }

        void LORLARIA.FM.N000.Base.WinForms.Controls.ISearchControl.Initialize(IControl OwnerControl)
        {
            _cmbPostStatus.SetDataSourceEnum<StatusType>();
        }

        void LORLARIA.FM.N000.Base.WinForms.Controls.ISearchControl.Search<T>(T Criteria)
        {
            Search<Search>(Criteria as Search);
        }

        void LORLARIA.FM.N000.Base.WinForms.Controls.ISearchControl.Setup<T>(T Criteria)
        {
            // Criteria that are not a Search arrive as null, which Setup ignores.
            Setup<Search>(Criteria as Search);
        }
    }
}
