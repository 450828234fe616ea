/*
 * Keeps one shared toolbar binder for HTML editor controls and a list of toolbar extensions that
 * put their buttons on the ribbon. Editors are attached through Bind and Unbind, and the binder's
 * events drive the extensions. The first bound editor triggers Extend, and a change of active
 * editor toggles whether the buttons are enabled. Unbinding the last editor removes every
 * extension's buttons. An extension registered after the first bind gets its buttons only on a
 * later Extend call.
 */
namespace LORLARIA.FM.N000.Base.WinForms.Ribbon
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using MSDN.Html.Editor;
    using LORLARIA.FM.N000.Base.WinForms.Ribbon;

    public static class HtmlRibbonToolbar
    {
        #region Fields (2)
        /// <summary>
        /// Registered extensions, kept unique by Name and shared across all bound editors.
        /// </summary>
        static IList<IToolbarExtension> _listIToolbarExtension = new List<IToolbarExtension>();
        static ToolbarBinder _toolbarBinder = null;
        #endregion

        #region Properties (1)
        /// <summary>
        /// Creates the binder lazily on first access, so its three event handlers are attached
        /// exactly once and the toolbar wraps Config.RibbonControl as it is at that moment.
        /// </summary>
        static ToolbarBinder ToolbarBinder
        {
            get
            {
                if (_toolbarBinder == null)
                {
                    _toolbarBinder = new ToolbarBinder();
                    _toolbarBinder.OnActiveChanged
                        += _toolbarBinder_OnActiveChanged;
                    _toolbarBinder.OnBind
                        += _toolbarBinder_OnBind;
                    _toolbarBinder.OnUnbind
                        += _toolbarBinder_OnUnbind;
                    _toolbarBinder.ToolbarControl
                        = new GRibbonToolbarWrapper(Config.RibbonControl);
                }
                return _toolbarBinder;
            }
        }
        #endregion

        #region Methods (6)
        public static void Bind(HtmlEditorControl HtmlEditorControl)
        {
            ToolbarBinder.Bind(HtmlEditorControl);
        }
        /// <summary>
        /// Does nothing when no binder exists yet or no editor is bound. Otherwise extensions run
        /// in ascending Weight order, so weight 0 runs before weight 10, and then the enabled state
        /// is refreshed.
        /// </summary>
        public static void Extend()
        {
            if (_toolbarBinder == null)
            {
                return;
            }
            if (_toolbarBinder.Count == 0)
            {
                return;
            }
            var list
                = _listIToolbarExtension.OrderBy(x => x.Weight);
            foreach (var extension in list.ToList())
            {
                extension.Extend();
            }
            _toolbarBinder_OnActiveChanged();
        }
        /// <summary>
        /// Adds the extension only if no registered one has the same Name, so the first
        /// registration wins. Any exception is shown with the stack trace as the text and the
        /// message as the caption.
        /// </summary>
        public static void RegisterExtension(IToolbarExtension ToolbarExtension)
        {
            try
            {
                var list
                    = _listIToolbarExtension.Where(x => x.Name == ToolbarExtension.Name);
                if (list.ToList().Count == 0)
                {
                    _listIToolbarExtension.Add(ToolbarExtension);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace, ex.Message);
            }
        }
        public static void Unbind(HtmlEditorControl HtmlEditorControl)
        {
            ToolbarBinder.Unbind(HtmlEditorControl);
        }
        static void _toolbarBinder_OnActiveChanged()
        {
            foreach (IToolbarExtension toolbarExtension in _listIToolbarExtension)
            {
                // Buttons are enabled only while some editor is active and at least one editor is
                // bound.
                toolbarExtension.SetEnabled((_toolbarBinder.Active != null) && (_toolbarBinder.Count > 0));
            }
        }
        static void _toolbarBinder_OnBind(HtmlEditorControl sender)
        {
            if (_toolbarBinder == null)
            {
                return;
            }
            if (_toolbarBinder.Count == 0)
            {
                return;
            }
            // A count of one means this bind is the first, so the ribbon is built once and later
            // binds reuse it.
            if (_toolbarBinder.Count == 1)
            {
                // Pierwszy przywracany kontrol.
                Extend();
            }
        }
        /// <summary>
        /// This handler is attached only when the binder is created, so the field is already set
        /// here.
        /// </summary>
        static void _toolbarBinder_OnUnbind(HtmlEditorControl sender)
        {
            // Buttons are removed and ribbon visibility recalculated only once the last editor is
            // unbound.
            if (_toolbarBinder.Count == 0)
            {
                foreach (IToolbarExtension toolbarExtension in _listIToolbarExtension)
                {
                    toolbarExtension.Remove();
                }
                Utils.SetupVisibility(Config.RibbonControl);
            }
        }
        #endregion
    }
}
