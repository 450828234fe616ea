namespace LORLARIA.FM.N000.Base.WinForms.Ribbon
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using MSDN.Html.Editor;

    /// <summary>
    /// Lets the ribbon of the main window serve as the toolbar of the HTML editors: a click on an
    /// item whose Tag is an HtmlControlToolbarEvent is passed on as that command.
    /// </summary>
    public class GRibbonToolbarWrapper : IToolbarControl
    {
        #region Fields (1)
        readonly RibbonControl _ribbonControl;
        #endregion

        #region Constructors (1)
        public GRibbonToolbarWrapper(RibbonControl RibbonControl)
        {
            _ribbonControl = RibbonControl;
            if (_ribbonControl != null)
            {
                _ribbonControl.ItemClick += RibbonControl_ItemClick;
            }
        }
        #endregion

        #region Events (1)
        public event ToolbarCommandEventHandler OnCommand;
        #endregion

        #region Methods (1)
        /// <summary>
        /// Items of the screens (their Tag is an action description) are left to the main window.
        /// </summary>
        void RibbonControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            HtmlControlToolbarEvent command = (e.Item != null) ? e.Item.Tag as HtmlControlToolbarEvent : null;
            if ((command != null) && (OnCommand != null))
            {
                OnCommand(command);
            }
        }
        #endregion
    }
}
