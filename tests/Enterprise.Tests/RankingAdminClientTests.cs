/*
 * Drives the ranking plug-in's screens through the admin client's main window, then checks the
 * database through a second business-layer environment that is signed in. Each test first makes
 * its own rows, either through the categorization layer or by plain SQL. It then opens a screen
 * from the menu, selects or searches a row, types into named controls and presses the ribbon's
 * Save. Results are read back mostly through RankingGmin or the local server's delivered mails,
 * and sometimes from the screen's own lists.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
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
    public class RankingAdminClientTests : AdminClient
    {
        /// <summary>
        /// Signed in without a session, this environment backs _ranking and the direct SQL in
        /// Execute, so reads and inserts do not go through the window.
        /// </summary>
        private readonly TestEnvironment _environment = new TestEnvironment();
        private readonly RankingGmin _ranking;
        private readonly MainWindow _main;

        public RankingAdminClientTests()
        {
            // The admin is set before RankingGmin is built on this environment.
            _environment.SignIn("admin");
            _ranking = new RankingGmin(_environment);
            // The window gets its own environment with a real password login, separate from
            // _environment; both read the configuration from the test directory.
            Environment environment = new Environment(TestEnvironment.Directory, Environment.LoadConfig(TestEnvironment.Directory));
            // A failed login stops the constructor here, so no window is opened without a user.
            Assert.True(environment.Login("admin", "admin"));
            _main = Open(environment);
        }

        #region Helpers

        /// <summary>
        /// A dialog no answer takes is left as it is.
        /// </summary>
        protected override bool Noted(Form Form)
        {
            return false;
        }

        /// <summary>
        /// Opens the plug-in's screen of this caption from the menu.
        /// </summary>
        private Control Show(string Caption)
        {
            // The menu group is the plug-in's own caption; the screen's IControl is unwrapped to
            // its WinForms control so Find can search it.
            return Show<IControl>(_main, "Ranking gmin", Caption).WindowsFormsControl;
        }

        /// <summary>
        /// Selects the list's row of this ID, which shows it in the screen's details.
        /// </summary>
        private static void Select(Control Screen, long? ID)
        {
            // Matches rows by their long? ID through the common unique-BO interface, so the same
            // helper serves provinces and counties.
            Select<Gemini.Core.BL.Interface.BO.IBaseUnique<long?>>(Screen, r => r.ID == ID);
        }

        private BO.Categorization Category(int TypeID, string Value, long? ParentID)
        {
            // One categorization layer creates both provinces and counties: TypeID chooses which,
            // and ParentID ties a county to its province, null for a province.
            BO.Categorization category = (BO.Categorization)_ranking.Categorizatoin.New();
            category.TypeID = TypeID;
            category.Value = Value;
            category.ParentID = ParentID;
            // Create must succeed so the row exists before the screen loads its list; callers then
            // select it by its ID.
            Assert.True(_ranking.Categorizatoin.Create(category));
            return category;
        }

        #endregion

        [Fact]
        public void ProvinceIsListedRenamedAndSaved()
        {
            BO.Categorization province = Category(Dictionary.Category.Wojewodztwo, Unique("Województwo "), null);
            Control screen = Show("Województwa");
            Select(screen, province.ID);
            // A second unique name, so the save is a real change from the name the row was created
            // with.
            string name = Unique("Województwo ");

            Find<GTextBox>(screen, "_gTextBoxNazwa").Text = name;
            Ribbon(_main, "Save");

            // Read back through the province layer rather than Categorization, so the check proves
            // the screen wrote to the very row the helper made.
            Assert.Equal(name, _ranking.Wojewodztwo.Restore(province.ID).Value);
        }

        [Fact]
        public void CountyIsListedWithItsProvinceMovedToAnotherRenamedAndSaved()
        {
            BO.Categorization first = Category(Dictionary.Category.Wojewodztwo, Unique("Województwo "), null);
            BO.Categorization second = Category(Dictionary.Category.Wojewodztwo, Unique("Województwo "), null);
            BO.Categorization county = Category(Dictionary.Category.Powiat, Unique("Powiat "), first.ID);
            Control screen = Show("Powiaty");
            Select(screen, county.ID);
            GComboBoxCategory province = Find<GComboBoxCategory>(screen, "_gComboBoxCategoryWojewodztwo");
            // Before any edit, the combo must show the province the county was created under.
            Assert.Equal(first.ID, province.Value);
            string name = Unique("Powiat ");

            Find<GTextBox>(screen, "_gTextBoxNazwa").Text = name;
            province.Value = second.ID;
            Ribbon(_main, "Save");

            // Only the renamed county lists under the second province and none remains under the
            // first, so one Save stored both the move and the rename.
            Assert.Equal(new[] { name }, _ranking.Powiat.RestoreByWojewodztwo(second.ID).Select(p => p.Value));
            Assert.Empty(_ranking.Powiat.RestoreByWojewodztwo(first.ID));
        }

        [Fact]
        public void MunicipalitiesAreNotCreatedAndOneIsFoundByNameEditedWithItsAddressAndSaved()
        {
            string name = Unique("Gmina ");
            // Municipalities are inserted by SQL because the screen offers no New, which the next
            // line asserts.
            long id = Insert(name);
            Control screen = Show("Gminy");
            // Gathers the tooltip texts of every toolbar item in the main window; none may read
            // New.
            Assert.DoesNotContain("New", All((Control)_main.MainToolbarControl).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Select(i => i.ToolTipText));
            // Answers the search dialog when it opens; any other form gets false and is left to
            // other answers.
            _answers.Add(f =>
            {
                if (f.GetType().Name != "FGminaSearch") return false;
                Find<GCheckBox>(f, "_gCheckBoxNazwa").Checked = true;
                // Skips seven characters, the six of "Gmina " and one more, so the search gets
                // only a tail of the name and must still find the row.
                Find<GTextBox>(f, "_gTextBoxNazwa").Text = name.Substring(7);
                Find<Button>(f, "_gButtonOK").PerformClick();
                return true;
            });
            Ribbon(_main, "Search");
            // The list must hold exactly this one municipality, which then shows in the details
            // being edited.
            Assert.Equal(new long?[] { id }, List(screen).List.Cast<BO.Gmina>().Select(g => g.ID));

            Find<GTextBox>(screen, "_gTextBoxUlica").Text = "ul. Rynek 1";
            Find<GTextBox>(screen, "_gTextBoxKodPocztowy").Text = "34-500";
            Find<GTextBox>(screen, "_gTextBoxTelefon").Text = "18 201 00 00";
            Ribbon(_main, "Save");

            BO.Gmina saved = _ranking.Gmina.Restore(id);
            // All three address fields are compared at once against the row read back by its ID.
            Assert.Equal(new[] { "ul. Rynek 1", "34-500", "18 201 00 00" }, new[] { saved.Ulica, saved.KodPocztowy, saved.Telefon });
        }

        [Fact]
        public void OptionsAreSavedAndTheUnsentVoteIsLoadedAndMailedThroughTheConfiguredServer()
        {
            long gminaID = Insert(Unique("Gmina "));
            string email = Unique("wyborca") + "@test.example";
            long glosID = Vote(gminaID, email);
            string subject = Unique("Potwierdzenie ");
            Control screen = Show("Opcje rankingu");
            GUCDataRange time = Find<GUCDataRange>(screen, "_gucDataRangeVote");
            // The period runs from yesterday to 100 days ahead, so today lies inside it.
            time.DateTimeFrom.Value = DateTime.Today.AddDays(-1);
            time.DateTimeTo.Value = DateTime.Today.AddDays(100);
            Find<GTextBox>(screen, "_gTextBoxStatisticInterval").Integer = 6;
            // The mail server settings sit on the second tab; tab 0 holds the period, the interval
            // and the vote list.
            Tab(screen, 1);
            Find<GTextBox>(screen, "_gTextBoxServer").Text = "127.0.0.1";
            Find<GTextBox>(screen, "_gTextBoxPort").Integer = 25;
            Find<GTextBox>(screen, "_gTextBoxSubject").Text = subject;
            // {0} marks where the sent mail carries the vote's query string, traced at the
            // assertion below.
            Find<GMemoEdit>(screen, "_gMemoEditBody").Text = "Potwierdź: http://127.0.0.1:8080/ranking-gmin.html?{0}";
            Ribbon(_main, "Save");

            // A fresh instance reads the options from the database, so the check sees what Save
            // stored.
            RankingGmin saved = new RankingGmin(_environment);
            // Only the date parts are compared.
            Assert.Equal(new[] { DateTime.Today.AddDays(-1), DateTime.Today.AddDays(100) }, new[] { saved.VoteStartDate.Date, saved.VoteEndDate.Date });
            Assert.Equal(6, saved.StatisticInterval);
            Tab(screen, 0);
            // Loading fills the _dvGlos grid, and the vote inserted above must be among its rows.
            Find<GButton>(screen, "_btnLoadGlos").PerformClick();
            Assert.Contains(((BindingSource)Find<GDataGridView>(screen, "_dvGlos").DataSource).List.Cast<BO.Glos>(), g => g.ID == glosID);
            Find<GButton>(screen, "_btnSendEmail").PerformClick();

            // The unique address makes exactly one delivered mail match.
            string mail = Assert.Single(TestEnvironment.Mails("To: " + email));
            Assert.Contains("Subject: " + subject, mail);
            Assert.Contains("Potwierdź: http://127.0.0.1:8080/ranking-gmin.html?email=" + email + "&gminaid=" + gminaID + "&glosid=" + glosID,
                mail.Substring(mail.IndexOf("\n\n")));
            Assert.DoesNotContain(_ranking.Gmina.RestoreNotBanned(), g => g.ID == glosID);

            // A body that names no {0} but {1} mails nothing, and the vote stays unsent.
            long unsentID = Vote(gminaID, Unique("wyborca") + "@test.example");
            // Second part: a body with {1} but no {0} is saved, and sending is pressed again.
            Tab(screen, 1);
            Find<GMemoEdit>(screen, "_gMemoEditBody").Text = "Potwierdź: {1}";
            Ribbon(_main, "Save");
            Tab(screen, 0);
            Find<GButton>(screen, "_btnSendEmail").PerformClick();
            Tab(screen, 1);
            // The working body is saved back before the final check.
            Find<GMemoEdit>(screen, "_gMemoEditBody").Text = "Potwierdź: http://127.0.0.1:8080/ranking-gmin.html?{0}";
            Ribbon(_main, "Save");
            Assert.Contains(_ranking.Gmina.RestoreNotBanned(), g => g.ID == unsentID);
        }

        private long Insert(string Nazwa)
        {
            // RETURNING hands back the new ID, which Execute returns; IsActive true and
            // LiczbaGlosow 0 give an active municipality with no votes.
            return Execute("INSERT INTO \"PIRG1504_Gmina\"(\"Nazwa\", \"IsActive\", \"LiczbaGlosow\") VALUES (@Nazwa, true, 0) RETURNING \"ID\"", "@Nazwa", Nazwa);
        }

        /// <summary>
        /// A vote of the address for the municipality, neither confirmed nor mailed.
        /// </summary>
        private long Vote(long GminaID, string Email)
        {
            // Both flags are false, so the vote is unconfirmed and not banned.
            return Execute("INSERT INTO \"PIRG1504_Glos\"(\"GminaID\", \"Email\", \"IsConfirmed\", \"IsBanned\") VALUES (@GminaID, @Email, false, false) RETURNING \"ID\"", "@GminaID", GminaID, "@Email", Email);
        }

        private long Execute(string Sql, params object[] NamesAndValues)
        {
            // Opens a connection of its own from the configured connection string; the using block
            // closes it once the scalar is read.
            using (SqlConnection connection = new SqlConnection(_environment.DriverConfig["MSSQL"].Params["connectionString"].Value))
            {
                SqlCommand command = new SqlCommand(Sql, connection);
                // Arguments alternate between name and value. Example: ("@GminaID", 7, "@Email",
                // "a@x") adds two parameters, and an odd count fails on the missing value.
                for (int i = 0; i < NamesAndValues.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1]);
                }
                connection.Open();
                // The first column of the first row, the returned ID, is converted to long.
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }
    }
}
