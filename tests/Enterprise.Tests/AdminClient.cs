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
    /// The admin client as the *AdminClientTests drive it: the login window, the main window's menu and
    /// ribbon, the screens' grids and tabs, and the dialogs answered while a test waits. Whatever the
    /// test opened is closed after it, and a message no answer took fails it.
    /// </summary>
    public abstract class AdminClient : IDisposable
    {
        private readonly List<string> _messages = new List<string>();
        protected readonly List<Func<Form, bool>> _answers = new List<Func<Form, bool>>();
        protected readonly List<IDisposable> _opened = new List<IDisposable>();

        protected AdminClient()
        {
            Application.Idle += Answer;
        }

        public void Dispose()
        {
            Application.Idle -= Answer;
            _opened.ForEach(o => o.Dispose());
            Assert.Empty(_messages);
        }

        #region Helpers

        internal static string Unique(string Prefix)
        {
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// Dialogs are answered by the first waiting answer that takes them; a dialog no answer takes
        /// is noted (the test fails) and closed where Noted says so.
        /// </summary>
        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
            {
                Func<Form, bool> answer = _answers.FirstOrDefault(a => a(form));
                if (answer != null)
                {
                    _answers.Remove(answer);
                }
                else if (Noted(form))
                {
                    _messages.Add(form.GetType().Name + ": " + string.Join(" ", All(form).Select(c => c.Text)));
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Whether a dialog no answer took fails the test: a message box or a screen's message.
        /// </summary>
        protected virtual bool Noted(Form Form)
        {
            return Form is FDefaultMessage || IsMessageBox(Form);
        }

        protected static bool IsMessageBox(Form Form)
        {
            return Form.GetType().DeclaringType == typeof(MessageBox);
        }

        protected void When<T>(Action<T> Act) where T : Form
        {
            _answers.Add(f => { if (!(f is T)) return false; Act((T)f); return true; });
        }

        protected static IEnumerable<Control> All(Control Root)
        {
            return Root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        protected static T Find<T>(Control Root, string Name) where T : Control
        {
            return (T)Root.Controls.Find(Name, true).First();
        }

        protected static void Click(Form Form, string ButtonName)
        {
            Find<Button>(Form, ButtonName).PerformClick();
        }

        /// <summary>
        /// Logs in through the login window; gives the environment it let in, or null.
        /// </summary>
        protected Environment LogIn(string Login, string Password)
        {
            Environment environment = new Environment(TestEnvironment.Directory, Environment.LoadConfig(TestEnvironment.Directory));
            LoginWindow login = new LoginWindow(environment);
            _opened.Add(login);
            login.Show();
            Find<GTextBox>(login, "_txtLogin").Text = Login;
            Find<GTextBox>(login, "_txtPassword").Text = Password;
            Click(login, "_btnOk");
            return login.DialogResult == DialogResult.OK ? environment : null;
        }

        protected MainWindow Open(Environment Environment)
        {
            MainWindow main = new MainWindow(Environment);
            _opened.Add(main);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// The administrator's main window, as the login window lets him in.
        /// </summary>
        protected MainWindow Open()
        {
            return Open(LogIn("admin", "admin"));
        }

        /// <summary>
        /// Opens a screen from a plug-in's menu (the menu's caption) by its caption and gives the screen in front.
        /// </summary>
        protected static T Show<T>(MainWindow Main, string Menu, string Caption) where T : IControl
        {
            Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == Menu).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == Caption).PerformClick();
            Application.DoEvents();
            return (T)Main.SelectedControl;
        }

        /// <summary>
        /// Clicks the ribbon button of the screen's action (its title key shows as the hint).
        /// </summary>
        protected static void Ribbon(MainWindow Main, string TitleKey)
        {
            Application.DoEvents();
            All((Control)Main.MainToolbarControl).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == TitleKey).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The rows of the screen's (first) grid.
        /// </summary>
        protected static BindingSource List(Control Screen)
        {
            return (BindingSource)All(Screen).OfType<GDataGridView>().First().DataSource;
        }

        protected static IList<T> Rows<T>(Control Screen)
        {
            return List(Screen).List.Cast<T>().ToList();
        }

        /// <summary>
        /// Puts the grid on the first row that matches, as a click on the row does.
        /// </summary>
        protected static void Select<T>(Control Screen, Func<T, bool> Row)
        {
            BindingSource list = List(Screen);
            list.Position = list.List.Cast<T>().ToList().FindIndex(r => Row(r));
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the tab (a tab's values are read when it is first shown, its buttons work while shown).
        /// </summary>
        protected static void Tab(Control Screen, int Index)
        {
            All(Screen).OfType<GTabControl>().First().SelectedTabPageIndex = Index;
            Application.DoEvents();
        }

        #endregion
    }
}
