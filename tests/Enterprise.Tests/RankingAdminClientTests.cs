using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.RG.N1504.BL;
using BO = LORLARIA.RG.N1504.BL.BO;
using MainWindow = LORLARIA.WinForms.MainWindow;
using Xunit;
using Environment = LORLARIA.WinForms.Environment;

namespace Enterprise.Tests
{
    /// <summary>
    /// The ranking plug-in's screens (041) as the admin client's main window opens them from its menu
    /// (the plug-in's entries are captioned by their keys Control_&lt;ID&gt;), against the seeded database
    /// (database/039_ranking_seed.sql); each test brings its own rows, as AdminClientTests does.
    /// </summary>
    public class RankingAdminClientTests : IDisposable
    {
        private const string MAILDIR = "/var/mail/enterprise";

        private readonly List<IDisposable> _opened = new List<IDisposable>();
        private readonly List<Func<Form, bool>> _answers = new List<Func<Form, bool>>();
        private readonly TestEnvironment _environment = new TestEnvironment();
        private readonly RankingGmin _ranking;
        private readonly MainWindow _main;

        public RankingAdminClientTests()
        {
            Application.Idle += Answer;
            _environment.SignIn("admin");
            _ranking = new RankingGmin(_environment);
            Environment environment = new Environment(TestEnvironment.Directory, Environment.LoadConfig(TestEnvironment.Directory));
            Assert.True(environment.Login("admin", "admin"));
            _main = new MainWindow(environment);
            _opened.Add(_main);
            _main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Application.Idle -= Answer;
            _opened.ForEach(o => o.Dispose());
        }

        #region Helpers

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
            }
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
        /// Opens the plug-in's screen of this ID from the menu.
        /// </summary>
        private Control Show(int ObjectID)
        {
            ToolStripMenuItem menu = _main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == "LORLARIA.RG.1504.WinForms");
            menu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Control_" + ObjectID).PerformClick();
            Application.DoEvents();
            return _main.SelectedControl.WindowsFormsControl;
        }

        private void Ribbon(string TitleKey)
        {
            Application.DoEvents();
            All((Control)_main.MainToolbarControl).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == TitleKey).PerformClick();
            Application.DoEvents();
        }

        private static BindingSource List(Control Screen)
        {
            return (BindingSource)All(Screen).OfType<GDataGridView>().First().DataSource;
        }

        /// <summary>
        /// Selects the list's row of this ID, which shows it in the screen's details.
        /// </summary>
        private static void Select(Control Screen, long? ID)
        {
            BindingSource list = List(Screen);
            list.Position = list.List.Cast<Gemini.Core.BL.Interface.BO.IBaseUnique<long?>>().ToList().FindIndex(r => r.ID == ID);
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the tab (a tab's values are read when it is first shown, its buttons work while shown).
        /// </summary>
        private static void Tab(Control Screen, int Index)
        {
            All(Screen).OfType<GTabControl>().First().SelectedTabPageIndex = Index;
            Application.DoEvents();
        }

        private BO.Categorization Category(int TypeID, string Value, long? ParentID)
        {
            BO.Categorization category = (BO.Categorization)_ranking.Categorizatoin.New();
            category.TypeID = TypeID;
            category.Value = Value;
            category.ParentID = ParentID;
            Assert.True(_ranking.Categorizatoin.Create(category));
            return category;
        }

        #endregion

        [Fact]
        public void ProvinceIsListedRenamedAndSaved()
        {
            BO.Categorization province = Category(Dictionary.Category.Wojewodztwo, Unique("Województwo "), null);
            Control screen = Show(Dictionary.Objects.UI.WojewodztwoList);
            Select(screen, province.ID);
            string name = Unique("Województwo ");

            Find<GTextBox>(screen, "_gTextBoxNazwa").Text = name;
            Ribbon("Save");

            Assert.Equal(name, _ranking.Wojewodztwo.Restore(province.ID).Value);
        }

        [Fact]
        public void CountyIsListedWithItsProvinceMovedToAnotherRenamedAndSaved()
        {
            BO.Categorization first = Category(Dictionary.Category.Wojewodztwo, Unique("Województwo "), null);
            BO.Categorization second = Category(Dictionary.Category.Wojewodztwo, Unique("Województwo "), null);
            BO.Categorization county = Category(Dictionary.Category.Powiat, Unique("Powiat "), first.ID);
            Control screen = Show(Dictionary.Objects.UI.PowiatyList);
            Select(screen, county.ID);
            GComboBoxCategory province = Find<GComboBoxCategory>(screen, "_gComboBoxCategoryWojewodztwo");
            Assert.Equal(first.ID, province.Value);
            string name = Unique("Powiat ");

            Find<GTextBox>(screen, "_gTextBoxNazwa").Text = name;
            province.Value = second.ID;
            Ribbon("Save");

            Assert.Equal(new[] { name }, _ranking.Powiat.RestoreByWojewodztwo(second.ID).Select(p => p.Value));
            Assert.Empty(_ranking.Powiat.RestoreByWojewodztwo(first.ID));
        }

        [Fact]
        public void MunicipalityIsFoundByNameEditedWithItsAddressAndSaved()
        {
            string name = Unique("Gmina ");
            long id = Insert(name);
            Control screen = Show(Dictionary.Objects.UI.GminyList);
            _answers.Add(f =>
            {
                if (f.GetType().Name != "FGminaSearch") return false;
                Find<GCheckBox>(f, "_gCheckBoxNazwa").Checked = true;
                Find<GTextBox>(f, "_gTextBoxNazwa").Text = name.Substring(7);
                Find<Button>(f, "_gButtonOK").PerformClick();
                return true;
            });
            Ribbon("Search");
            Assert.Equal(new long?[] { id }, List(screen).List.Cast<BO.Gmina>().Select(g => g.ID));

            Find<GTextBox>(screen, "_gTextBoxUlica").Text = "ul. Rynek 1";
            Find<GTextBox>(screen, "_gTextBoxKodPocztowy").Text = "34-500";
            Find<GTextBox>(screen, "_gTextBoxTelefon").Text = "18 201 00 00";
            Ribbon("Save");

            BO.Gmina saved = _ranking.Gmina.Restore(id);
            Assert.Equal(new[] { "ul. Rynek 1", "34-500", "18 201 00 00" }, new[] { saved.Ulica, saved.KodPocztowy, saved.Telefon });
        }

        [Fact]
        public void OptionsAreSavedAndTheUnsentVoteIsLoadedAndMailedThroughTheConfiguredServer()
        {
            long gminaID = Insert(Unique("Gmina "));
            string email = Unique("wyborca") + "@test.example";
            long glosID = Execute("INSERT INTO \"PIRG1504_Glos\"(\"GminaID\", \"Email\", \"IsConfirmed\", \"IsBanned\") VALUES (@GminaID, @Email, false, false) RETURNING \"ID\"", "@GminaID", gminaID, "@Email", email);
            string subject = Unique("Potwierdzenie ");
            Control screen = Show(Dictionary.Objects.UI.Opcje);
            GUCDataRange time = Find<GUCDataRange>(screen, "_gucDataRangeVote");
            time.DateTimeFrom.Value = DateTime.Today.AddDays(-1);
            time.DateTimeTo.Value = DateTime.Today.AddDays(100);
            Find<GTextBox>(screen, "_gTextBoxStatisticInterval").Integer = 6;
            Tab(screen, 1);
            Find<GTextBox>(screen, "_gTextBoxServer").Text = "127.0.0.1";
            Find<GTextBox>(screen, "_gTextBoxPort").Integer = 25;
            Find<GTextBox>(screen, "_gTextBoxSubject").Text = subject;
            Find<GMemoEdit>(screen, "_gMemoEditBody").Text = "Potwierdź: http://127.0.0.1:8080/ranking-gmin.html?{0}";
            Ribbon("Save");

            RankingGmin saved = new RankingGmin(_environment);
            Assert.Equal(new[] { DateTime.Today.AddDays(-1), DateTime.Today.AddDays(100) }, new[] { saved.VoteStartDate.Date, saved.VoteEndDate.Date });
            Assert.Equal(6, saved.StatisticInterval);
            Tab(screen, 0);
            Find<GButton>(screen, "_btnLoadGlos").PerformClick();
            Assert.Contains(((BindingSource)Find<GDataGridView>(screen, "_dvGlos").DataSource).List.Cast<BO.Glos>(), g => g.ID == glosID);
            Find<GButton>(screen, "_btnSendEmail").PerformClick();

            string mail = Assert.Single(Directory.GetFiles(Path.Combine(MAILDIR, "new")).Select(File.ReadAllText), m => m.Contains("To: " + email));
            Assert.Contains("Subject: " + subject, mail);
            Assert.Contains("Potwierdź: http://127.0.0.1:8080/ranking-gmin.html?email=" + email + "&gminaid=" + gminaID + "&glosid=" + glosID,
                Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n")))));
            Assert.DoesNotContain(_ranking.Gmina.RestoreNotBanned(), g => g.ID == glosID);
        }

        private long Insert(string Nazwa)
        {
            return Execute("INSERT INTO \"PIRG1504_Gmina\"(\"Nazwa\", \"IsActive\", \"LiczbaGlosow\") VALUES (@Nazwa, true, 0) RETURNING \"ID\"", "@Nazwa", Nazwa);
        }

        private long Execute(string Sql, params object[] NamesAndValues)
        {
            using (SqlConnection connection = new SqlConnection(_environment.DriverConfig["MSSQL"].Params["connectionString"].Value))
            {
                SqlCommand command = new SqlCommand(Sql, connection);
                for (int i = 0; i < NamesAndValues.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1]);
                }
                connection.Open();
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }
    }
}
