/*
 * The main window lays out a menu strip, a ribbon, a tab control and a status bar, then builds one
 * menu per plug-in from the screens the user may run. Each tab page carries its screen's IControl
 * in Tag, and SelectedControl reads the screen back from there. Each tab change, and each
 * ShowControl call, clears the ribbon and refills it from the front screen's actions. Each ribbon
 * button keeps its action in Tag, and a click runs that action through TryRun, which logs and
 * shows any error. The logged message then appears in the status bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;
using PL.WinForms.Base.Licence;

namespace LORLARIA.WinForms
{
    /// <summary>
    /// The main window: a menu of the screens that the plug-ins offer and the user may run, a tab
    /// per open screen and the ribbon of the screen in front, built from its toolbar actions.
    /// </summary>
    public class MainWindow : GForm, IMainWindow
    {
        #region Attribute

        private readonly Environment _environment;
        private MenuStrip _menu;
        private RibbonControl _ribbon;
        private TabControl _tabs;
        private ToolStripStatusLabel _status;

        #endregion

        #region Constructor

        public MainWindow(Environment Environment)
        {
            _environment = Environment;
            // InitializeComponent reads _environment for the window title, which needs a logged-in
            // user, so the field is assigned first.
            InitializeComponent();
            _environment.SetMainWindow(this);
            // Every logged message replaces the status text, including the errors that TryRun
            // logs.
            _environment.EventLog.OnLog += delegate(IEventLogMessage Message) { _status.Text = Message.Message; };

            // The HTML editors of the screens put their commands on this ribbon.
            Config.RibbonControl = _ribbon;
            Config.Environment = _environment;
            HtmlRibbonToolbar.RegisterExtension(new StandardToolbarExtension());

            // Menus are built last, once the environment holds this window and the ribbon
            // configuration is set.
            MainWindowInitialized();
        }

        /// <summary>
        /// WinForms docks the last-added control first, so the status strip takes the bottom edge,
        /// the menu the top, the ribbon goes below the menu, and the tabs fill what is left.
        /// </summary>
        private void InitializeComponent()
        {
            _menu = new MenuStrip { LayoutStyle = ToolStripLayoutStyle.Flow };
            _ribbon = new RibbonControl();
            _tabs = new TabControl();
            StatusStrip statusStrip = new StatusStrip();
            _status = new ToolStripStatusLabel();
            SuspendLayout();

            _ribbon.Dock = DockStyle.Top;
            _ribbon.ItemClick += new ItemClickEventHandler(Ribbon_ItemClick);
            _tabs.Dock = DockStyle.Fill;
            _tabs.SelectedIndexChanged += delegate { UpdateToolbarMenu(SelectedControl); };
            statusStrip.Items.Add(_status);

            Controls.Add(_tabs);
            Controls.Add(_ribbon);
            Controls.Add(_menu);
            Controls.Add(statusStrip);
            MainMenuStrip = _menu;
            ClientSize = new Size(1024, 700);
            Name = "MainWindow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = string.Format("{0} - {1}", _environment.ProjectName, _environment.User.DisplayName);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Menu

        /// <summary>
        /// A menu per plug-in with the screens it offers that the user may run, captioned through
        /// the translator; then the licence.
        /// </summary>
        public void MainWindowInitialized()
        {
            foreach (IPlugIn plugIn in _environment.PluginHandler)
            {
                // A plug-in's menu caption is looked up through the translator under the key
                // "PlugIn", for the current language.
                ToolStripMenuItem plugInMenu = new ToolStripMenuItem(_environment.Translator.Translate(plugIn.Name, "PlugIn", _environment.LanguageConfig.Current, plugIn.Name));
                foreach (IAccessDescription description in plugIn.GetMenuControls())
                {
                    if (plugIn.IsAccessGranted(description))
                    {
                        // The click handler captures these locals, so each item opens its own
                        // plug-in's screen.
                        IPlugIn owner = plugIn;
                        IAccessDescription screen = description;
                        plugInMenu.DropDownItems.Add(_environment.Translator[plugIn.Name, description.TranslationNamespace], null,
                            delegate { TryRun(delegate { _environment.WindowsHandler.Show(owner.Name, screen, new LORLARIA.FM.N000.Base.WinForms.Classes.Param()); }); });
                    }
                }
                // A plug-in that grants none of its screens gets no menu at all.
                if (plugInMenu.DropDownItems.Count > 0)
                {
                    _menu.Items.Add(plugInMenu);
                }
            }

            ToolStripMenuItem window = new ToolStripMenuItem(Dictionary.Text.MenuWindow.Value);
            window.DropDownItems.Add(Dictionary.Text.MenuCloseScreen.Value, null, delegate
            {
                // With no tab open, Close Screen does nothing.
                if (SelectedControl != null)
                {
                    TryRun(SelectedControl.CloseControl);
                }
            });
            window.DropDownItems.Add(Dictionary.Text.MenuLicence.Value, null, delegate { TryRun(ShowLicence); });
            _menu.Items.Add(window);
        }

        private void ShowLicence()
        {
            // The dialog is modal and is disposed once it closes.
            using (LicenceWindow licence = new LicenceWindow())
            {
                licence.Initialize(null, _environment);
                licence.ShowDialog(this);
            }
        }

        #endregion

        #region Screens

        /// <summary>
        /// The screen on the tab in front, or null.
        /// </summary>
        public IControl SelectedControl
        {
            // Only AddControl adds pages, so each Tag holds an IControl.
            get { return (_tabs.SelectedTab != null) ? (IControl)_tabs.SelectedTab.Tag : null; }
        }

        public void AddControl(IControl Control)
        {
            // A screen without its own caption is titled by the translation of its description.
            TabPage page = new TabPage(Control.CaptionTitle ?? _environment.Translator[Control.Plugin.Name, Control.ControlDescription.TranslationNamespace]);
            page.Tag = Control;
            Control.WindowsFormsControl.Dock = DockStyle.Fill;
            page.Controls.Add(Control.WindowsFormsControl);
            Control.OnPropertyChanged += delegate(IControl Sender, string PropertyName)
            {
                // An empty or null caption leaves the tab's current text in place.
                if (PropertyName == "CaptionTitle" && !string.IsNullOrEmpty(Sender.CaptionTitle))
                {
                    page.Text = Sender.CaptionTitle;
                }
            };
            _tabs.TabPages.Add(page);
        }

        public void RemoveControl(IControl Control)
        {
            foreach (TabPage page in _tabs.TabPages)
            {
                if (page.Tag == Control)
                {
                    // The focus leaves the page for the tabs first, else they take it while the page goes.
                    ActiveControl = _tabs;
                    // Disposing the page also disposes the screen's control inside it.
                    _tabs.TabPages.Remove(page);
                    page.Dispose();
                    break;
                }
            }
        }

        public void ShowControl(IControl Control)
        {
            foreach (TabPage page in _tabs.TabPages)
            {
                if (page.Tag == Control)
                {
                    // Setting SelectedTab fires SelectedIndexChanged, which also rebuilds the
                    // ribbon. The call below covers a page that was already in front.
                    _tabs.SelectedTab = page;
                }
            }
            UpdateToolbarMenu(Control);
        }

        public Gemini.Core.WinForms.Base.Form CreateForm()
        {
            return new LORLARIA.FM.N000.Base.WinForms.Controls.Form();
        }

        public Gemini.Core.WinForms.Base.Form CreateModalForm()
        {
            return new LORLARIA.FM.N000.Base.WinForms.Controls.ModalForm();
        }

        #endregion

        #region Ribbon

        public object MainToolbarControl
        {
            get { return _ribbon; }
        }

        /// <summary>
        /// Builds the ribbon anew from the toolbar and drop-down actions of the screen in front, as the modal
        /// form does for its screen: a group named "Page.Group" goes to that page and group, any
        /// other to the main page. A screen behind another one leaves the ribbon as it is.
        /// </summary>
        public void UpdateToolbarMenu(IControl Sender)
        {
            // The ribbon always follows the front screen, whichever screen made the call.
            IControl control = SelectedControl;
            // Old links are cleared first; otherwise each call would add a second set of buttons.
            Utils.ClearAllItemLinks(_ribbon);
            if (control != null)
            {
                // The screen creates its actions before its groups are read.
                control.CreateToolbarActions();
                foreach (string groupName in control.ControlActionContainer.Groups)
                {
                    // For example, "Edit.Clipboard" gives page "Edit" and group "Clipboard", while
                    // "Save" gives group "Save" on MAIN_RIBBON_PAGE. ".X" has its dot at index 0,
                    // so it also goes to the main page, under the name ".X". "A.B.C" gives page
                    // "A" and group "B".
                    string[] names = (groupName.IndexOf(".") > 0) ? groupName.Split('.') : new string[] { "MAIN_RIBBON_PAGE", groupName };
                    RibbonPageGroup group = Utils.GetOrCreatePageGroup(Utils.GetOrCreatePage(_ribbon, names[0], _environment), names[1], _environment);
                    foreach (IControlActionDescription action in control.ControlActionContainer.Get(groupName))
                    {
                        // An action gets a button if either its Ribbon or its Dropdown flag is
                        // set.
                        if ((action.ControlActionVisibility & (ControlActionVisibilityType.Ribbon | ControlActionVisibilityType.Dropdown)) != 0)
                        {
                            BarLargeButtonItem button = new BarLargeButtonItem();
                            // The caption is the key translated in the ribbon's namespace, and the
                            // hint keeps the raw key.
                            button.Caption = _environment.Translator[LORLARIA.FM.N000.Base.WinForms.Dictionary.Strings.Ribbon.Translator, action.TitleKey];
                            button.Glyph = action.Image;
                            button.Hint = action.TitleKey;
                            // Ribbon_ItemClick finds the action to run through this Tag.
                            button.Tag = action;
                            group.ItemLinks.Add(button);
                        }
                    }
                }
                // The screen extends the ribbon only after the standard buttons are placed.
                control.ExtendToolbarActions();
            }
            // Visibility is set up even when no screen is open and the ribbon stays empty.
            Utils.SetupVisibility(_ribbon);
        }

        private void Ribbon_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ribbon items without an action in Tag are ignored.
            IControlActionDescription action = e.Item.Tag as IControlActionDescription;
            if (action != null)
            {
                TryRun(action.Action);
            }
        }

        #endregion

        #region Run

        /// <summary>
        /// Runs the method and shows what went wrong instead of letting it end the program.
        /// </summary>
        public bool TryRun(SimpleMethod SimpleMethod)
        {
            try
            {
                SimpleMethod();
                return true;
            }
            catch (System.Exception ex)
            {
                _environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(ex.Message, EventLogType.Error, EventLogSourceType.Application));
                MsgBox.Error(_environment, ex);
                // The caller learns of the failure only through this false result; the exception
                // is not rethrown.
                return false;
            }
        }

        /// <summary>
        /// Runs the method to its end before returning, with the wait cursor meanwhile.
        /// </summary>
        public void ProgressRun(SimpleMethod SimpleMethod)
        {
            // The method runs on the calling thread. An exception still passes to the caller, but
            // finally restores the cursor first.
            Cursor = Cursors.WaitCursor;
            try
            {
                SimpleMethod();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
