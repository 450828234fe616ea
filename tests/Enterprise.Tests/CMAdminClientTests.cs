using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using FDefaultMessage = LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage;
using LORLARIA.WinForms;
using Xunit;
using Environment = LORLARIA.WinForms.Environment;

namespace Enterprise.Tests
{
    /// <summary>
    /// The CM jobs as the administrator does them in the admin client: the CM plug-ins' screens
    /// opened from their menus, their ribbon actions and dialogs, against the database behind the
    /// stand-in and the local FTP server.
    /// </summary>
    public class CMAdminClientTests : IDisposable
    {
        private readonly List<string> _messages = new List<string>();
        private readonly List<Func<Form, bool>> _answers = new List<Func<Form, bool>>();
        private readonly List<IDisposable> _opened = new List<IDisposable>();

        public CMAdminClientTests()
        {
            Application.Idle += Answer;
        }

        public void Dispose()
        {
            Application.Idle -= Answer;
            _opened.ForEach(o => o.Dispose());
            Assert.Empty(_messages);
        }

        #region Helpers (as AdminClientTests)

        private static string Unique(string Prefix)
        {
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
            {
                Func<Form, bool> answer = _answers.FirstOrDefault(a => a(form));
                if (answer != null)
                {
                    _answers.Remove(answer);
                }
                else if (form is FDefaultMessage || form.GetType().DeclaringType == typeof(MessageBox))
                {
                    _messages.Add(string.Join(" ", All(form).Select(c => c.Text)));
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void When<T>(Action<T> Act) where T : Form
        {
            _answers.Add(f => { if (!(f is T)) return false; Act((T)f); return true; });
        }

        private static IEnumerable<Control> All(Control Root)
        {
            return Root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static T Find<T>(Control Root, string Name) where T : Control
        {
            return (T)Root.Controls.Find(Name, true).First();
        }

        /// <summary>
        /// The administrator's main window, as the login window lets him in.
        /// </summary>
        private MainWindow Open()
        {
            Environment environment = new Environment(TestEnvironment.Directory, Environment.LoadConfig(TestEnvironment.Directory));
            LoginWindow login = new LoginWindow(environment);
            _opened.Add(login);
            login.Show();
            Find<GTextBox>(login, "_txtLogin").Text = "admin";
            Find<GTextBox>(login, "_txtPassword").Text = "admin";
            Find<Button>(login, "_btnOk").PerformClick();
            MainWindow main = new MainWindow(environment);
            _opened.Add(main);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Opens a screen from its plug-in's menu by its caption and gives the screen in front.
        /// </summary>
        private static T Show<T>(MainWindow Main, string PlugIn, string Caption) where T : IControl
        {
            Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == PlugIn).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == Caption).PerformClick();
            Application.DoEvents();
            return (T)Main.SelectedControl;
        }

        private static void Ribbon(MainWindow Main, string TitleKey)
        {
            Application.DoEvents();
            All((Control)Main.MainToolbarControl).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == TitleKey).PerformClick();
            Application.DoEvents();
        }

        private static IList<object> Rows(Control Screen)
        {
            return ((BindingSource)All(Screen).OfType<GDataGridView>().First().DataSource).List.Cast<object>().ToList();
        }

        #endregion

        [Fact]
        public void CSSStyleIsCreatedEditedAndSavedFromItsList()
        {
            MainWindow main = Open();
            Control screen = Show<IControl>(main, "PI.CM.213.CSS.WinForms", "Control_101").WindowsFormsControl;
            string name = Unique("styl");
            When<LORLARIA.CM.N213.CSS.WinForms.Dialog.FNewCSS>(f =>
            {
                Find<GTextBox>(f, "_textBoxCSSName").Text = name;
                Find<Button>(f, "_buttonOK").PerformClick();
            });
            Ribbon(main, "New");
            Find<GCheckBox>(screen, "_gCheckBoxBold").Checked = true;
            Ribbon(main, "Save");

            LORLARIA.CM.N213.CSS.BL.BO.CSS style = new LORLARIA.CM.N213.CSS.BL.CSS(new TestEnvironment()).CSSTemplate.Restore().Single(s => s.Name == name);
            Assert.Contains(Rows(screen).Cast<LORLARIA.CM.N213.CSS.WinForms.CSSView>(), v => v.Source.ID == style.ID);
            Assert.Contains("font-weight", style.InlineCSS);
        }

        [Fact]
        public void SiteStyleSheetHeaderIsEditedAndSavedFromTheSiteList()
        {
            MainWindow main = Open();
            Control screen = Show<IControl>(main, "PI.CM.213.CSS.WinForms", "Control_102").WindowsFormsControl;
            BindingSource sites = (BindingSource)All(screen).OfType<GDataGridView>().First().DataSource;
            sites.Position = Rows(screen).Cast<LORLARIA.CM.N213.CSS.WinForms.CSSHeaderView>().ToList().FindIndex(v => v.WebSiteName == "localhost");
            long? site = ((LORLARIA.CM.N213.CSS.WinForms.CSSHeaderView)sites.Current).Source.ID;
            string header = "<link rel=\"stylesheet\" href=\"/" + Unique("css") + ".css\" />";
            Find<GMemoEdit>(screen, "_gMemoEditHeader").Text = header;
            Ribbon(main, "Save");

            LORLARIA.CM.N213.CSS.BL.CSS css = new LORLARIA.CM.N213.CSS.BL.CSS(new TestEnvironment());
            Assert.Equal(header, css.CSSHeader.RestoreByWebSiteID(site).Header);
            Find<GMemoEdit>(screen, "_gMemoEditHeader").Text = string.Empty;
            Ribbon(main, "Save");
            Assert.Null(css.CSSHeader.RestoreByWebSiteID(site));
        }
    }
}
