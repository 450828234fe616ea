using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using AccessDescription = Gemini.Core.WinForms.Base.AccessDescription;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using FDefaultMessage = LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage;
using LORLARIA.WinForms;
using Xunit;
using Environment = LORLARIA.WinForms.Environment;
using StaticPageView = LORLARIA.WA.N310.StaticPage.WinForms.StaticPageView;

namespace Enterprise.Tests
{
    /// <summary>
    /// The site variants' screens (the N310 static page screens of 032, 035, 038, 044 and 050) as the
    /// administrator drives them from the admin client's menu, against the database behind the stand-in.
    /// </summary>
    public class SiteAdminClientTests : IDisposable
    {
        private readonly List<string> _messages = new List<string>();
        private readonly List<Func<Form, bool>> _answers = new List<Func<Form, bool>>();
        private readonly List<IDisposable> _opened = new List<IDisposable>();

        public SiteAdminClientTests()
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

        /// <summary>
        /// Dialogs are answered by the first waiting answer that takes them; a message box or a
        /// screen's message is noted (the test fails) and closed.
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

        private MainWindow OpenAsAdministrator(out Environment environment)
        {
            environment = new Environment(TestEnvironment.Directory, Environment.LoadConfig(TestEnvironment.Directory));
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

        private static void Ribbon(MainWindow Main, string TitleKey)
        {
            Application.DoEvents();
            All((Control)Main.MainToolbarControl).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == TitleKey).PerformClick();
            Application.DoEvents();
        }

        private static List<StaticPageView> Rows(Control Screen)
        {
            return ((BindingSource)All(Screen).OfType<GDataGridView>().First().DataSource).List.Cast<StaticPageView>().ToList();
        }

        #endregion

        [Theory]
        [InlineData("LORLARIA.ZB.1201.BaseCMS.StaticPage.WinForms", 1201001)]
        [InlineData("LORLARIA.ZB.1201.BaseCMS.Folder.WinForms", 1201002)]
        [InlineData("LORLARIA.IS.1000.BaseCMS.StaticPage.WinForms", 1000001)]
        [InlineData("LORLARIA.IS.1000.BaseCMS.Folder.WinForms", 1000002)]
        [InlineData("LORLARIA.MS.1503.StaticPage.WinForms", 1503001)]
        [InlineData("LORLARIA.MS.1503.Folder.WinForms", 1503002)]
        [InlineData("LORLARIA.QO.1400.BaseCMS.StaticPage.WinForms", 1400001)]
        [InlineData("LORLARIA.QO.1400.BaseCMS.Folder.WinForms", 1400002)]
        [InlineData("LORLARIA.TL.1502.CydaDor.StaticPage.WinForms", 1502001)]
        [InlineData("LORLARIA.TL.1502.CydaDor.Folder.WinForms", 1502002)]
        public void TheVariantsPagesAreCreatedEditedSavedAndListedUnderItsClient(string PlugIn, long ClientID)
        {
            Environment environment;
            MainWindow main = OpenAsAdministrator(out environment);
            string title = "Strona " + Guid.NewGuid().ToString("N").Substring(0, 10);
            When<LORLARIA.WA.N310.StaticPage.WinForms.FNewStaticPage>(f =>
            {
                Find<GTextBox>(f, "_textBoxWebPageTitle").Text = title;
                Find<GComboBox>(f, "_comboBoxWebPageLanguage").ItemIndex = 0;
                Find<Button>(f, "_buttonOK").PerformClick();
            });

            // As the web page screen adds a page's object: the add screen of the component's plug-in,
            // given the client of the template's slot.
            environment.WindowsHandler.Show(PlugIn, new AccessDescription(102), new Param(ShowMode.View) { ClientID = ClientID });
            Application.DoEvents();
            Control edit = main.SelectedControl.WindowsFormsControl;
            Find<GTextBox>(edit, "_gTextBoxTitle").Text = title + " 2";
            Ribbon(main, "Save");

            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(i => i.Text == PlugIn).DropDownItems[0].PerformClick();
            Application.DoEvents();
            List<StaticPageView> rows = Rows(main.SelectedControl.WindowsFormsControl);
            Assert.All(rows, r => Assert.Equal(ClientID, r.ClientID));
            Assert.Contains(rows, r => r.Title == title + " 2");
        }
    }
}
