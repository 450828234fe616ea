/*
 * UI tests for the school e-learning plug-in of the admin client, driven through its menu, ribbon
 * and dialogs against a real database. The constructor signs an admin in for a business-layer
 * facade and opens the main window. Each test then creates records on screen or through the
 * facade, and checks them back through the facade. Several checks read records from the game
 * platform through the facade's sync calls, which shows that saving forwards to that platform. The
 * last region needs the platform stub to be running and also covers a failed connection, an odd
 * school name and a changed email. Helpers open screens by caption, walk detail tabs, assert that
 * direct saves succeed and build a school with one instructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WinForms;
using LORLARIA.ZB.N1200.ELearning.BL;
using Xunit;
using BO = LORLARIA.ZB.N1200.ELearning.BL.BO;
using Environment = LORLARIA.WinForms.Environment;

namespace Enterprise.Tests
{
    /// <summary>
    /// The school e-learning screens (048) as the admin client's main window opens them from its
    /// menu, against the database behind the stand-in.
    /// </summary>
    public class ZBAdminClientTests : AdminClient
    {
        /// <summary>
        /// Facade over the plug-in's business layer, in an admin-signed environment. Tests use it
        /// to seed data and to check what the screens stored.
        /// </summary>
        private readonly ZSBELearning _zb;
        /// <summary>
        /// The main window, opened once per test instance; Show and Ribbon act on it.
        /// </summary>
        private readonly MainWindow _main;

        public ZBAdminClientTests()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            _zb = new ZSBELearning(environment);
            // Mail from the plug-in goes through a local server during the tests.
            environment.MailThroughLocalServer();

            _main = Open();
        }

        #region Helpers

        /// <summary>
        /// Any dialog no answer takes but the progress of a long job is noted (the test fails) and closed.
        /// </summary>
        protected override bool Noted(Form Form)
        {
            // The progress window of a sync is left open and not counted as a failure. The sync
            // test takes it from the open forms itself.
            return !(Form is LORLARIA.ZB.N1200.ELearning.WinForms.Dialog.ProgressForm);
        }

        /// <summary>Opens the plug-in's screen from its menu by the screen's caption and gives the screen in front.</summary>
        private Control Show(string Caption)
        {
            // The screen is reached through the plug-in's menu group "E-learning szkolny", then
            // through its caption, and the WinForms control behind the screen interface is
            // returned.
            return Show<IControl>(_main, "E-learning szkolny", Caption).WindowsFormsControl;
        }

        /// <summary>Shows each tab of the screen's details once, as a user looking through them does.</summary>
        private static void Tabs(Control Screen)
        {
            // The tab controls are listed up front, so selecting a tab, which can create its
            // page's controls, does not change the sequence being walked. Tests call this before
            // finding controls on later tabs.
            foreach (GTabControl tabs in All(Screen).OfType<GTabControl>().ToList())
            {
                for (int i = 0; i < tabs.TabPages.Count; i++)
                {
                    tabs.SelectedTabPageIndex = i;
                    Application.DoEvents();
                }
            }
        }

        /// <summary>Runs a screen's action that its menu offers (not on the ribbon).</summary>
        private static void Saved(Gemini.Core.BL.Base.MethodResult Result)
        {
            // Fails the test when a direct business-layer save or remove fails, and puts the
            // result's full text in the failure message.
            Assert.True(Result.Success, Result.GetAllText());
        }

        /// <summary>A school named Name with its instructor Anna Kowalska.</summary>
        private BO.Instructor NewInstructor(string Name)
        {
            BO.School school = _zb.School.New();
            school.Name = Name;
            school.Town = "Kraków";
            // The school is saved before the instructor is built, so that school.ID is set for the
            // link.
            Saved(_zb.School.Save(school));
            BO.Instructor instructor = _zb.Instructor.New();
            instructor.SchoolID = school.ID;
            // The email is the name with its spaces dropped, followed by "i", so each test's
            // instructor gets an address of its own.
            instructor.Email = Name.Replace(" ", "") + "i@zb-szkola.pl";
            instructor.Forename = "Anna";
            instructor.Surename = "Kowalska";
            Saved(_zb.Instructor.Save(instructor));
            return instructor;
        }

        #endregion

        [Fact]
        public void SchoolIsCreatedEditedAndSentToTheGamePlatformItsInstructorsAddedOneAndInBulkAndAnInstructorsRemovalTakesItsClassAndStudents()
        {
            string name = Unique("Szkola ");
            Control schools = Show("Szkoły");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.School.FNewSchool>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxName").Text = name;
                Find<GTextBox>(f, "_gTextBoxTown").Text = "Kraków";
                Click(f, "_buttonOK");
            });
            // The New command opens the dialog answered above. The town is then changed on the
            // screen and saved, so the stored town must be the edited one.
            Ribbon(_main, "New");
            Find<GTextBox>(schools, "_gTextBoxTown").Text = "Tarnów";
            Ribbon(_main, "Save");
            BO.School school = Assert.Single(_zb.School.Restore(new BO.School.Search { Name = name }));
            Assert.Equal("Tarnów", school.Town);
            Gemini.Core.BL.Base.MethodResult sent;
            // Reading the school back from the game platform shows that the edited town was
            // forwarded on save.
            Assert.Equal("Tarnów", _zb.APIFenleDex.SyncSchoolGet(school.ID, out sent).Town);

            Show("Instruktorzy");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.FNewInstructor>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxForname").Text = "Anna";
                Find<GTextBox>(f, "_gTextBoxSurename").Text = "Kowalska";
                Find<GTextBox>(f, "_gTextBoxEmail").Text = name.Replace(" ", "") + "a@zb-szkola.pl";
                Find<GButtonEditDAL>(f, "_gButtonEditDALSchool").ID = school.ID;
                Click(f, "_buttonOK");
            });
            Ribbon(_main, "New");
            // The school is new, so the instructor added through the dialog is its only
            // instructor.
            BO.Instructor instructor = Assert.Single(_zb.Instructor.Restore(new BO.Instructor.Search { SchoolID = school.ID }));
            BO.Class cls = _zb.Class.New();
            cls.SchoolID = school.ID;
            cls.InstructorID = instructor.ID;
            cls.Name = name;
            Saved(_zb.Class.Save(cls));
            BO.Student student = _zb.Student.New();
            student.ClassID = cls.ID;
            student.IndexNr = 1;
            student.Email = name.Replace(" ", "") + "s@zb-szkola.pl";
            student.Forename = "Jan";
            student.Surename = "Nowak";
            Saved(_zb.Student.Save(student));

            // Removal asks for the admin password. Deleting the instructor also removes the class
            // and the student linked to it.
            When<LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.FRemoveInstructor>(f => { Find<GTextBox>(f, "_gTextBoxPassword").Text = "admin"; Click(f, "_buttonOK"); });
            Ribbon(_main, "Delete");
            Assert.Empty(_zb.Instructor.Restore(new BO.Instructor.Search { SchoolID = school.ID }));
            Assert.Null(_zb.Class.RestoreById(cls.ID));
            Assert.Null(_zb.Student.Restore(student.ID));

            string csv = Path.Combine(Path.GetTempPath(), name.Replace(" ", "") + ".csv");
            // Two valid lines of forename, surname and email separated by semicolons, and one line
            // without semicolons that should be rejected.
            File.WriteAllLines(csv, new[] { "Ewa;Lis;" + name.Replace(" ", "") + "e@zb-szkola.pl", "Piotr;Wrona;" + name.Replace(" ", "") + "p@zb-szkola.pl", "bez średników" });
            When<LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.FNewInstructors>(f =>
            {
                Find<GButtonEditDAL>(f, "_gButtonEditDALSchool").ID = school.ID;
                Find<GButtonEditFile>(f, "_gButtonEditFileCSV").Text = csv;
                Click(f, "_buttonOK");
            });
            Ribbon(_main, "NewInstructors");
            // Only the two valid lines become instructors; their surnames are sorted so the order
            // of import does not matter.
            Assert.Equal(new[] { "Lis", "Wrona" }, _zb.Instructor.Restore(new BO.Instructor.Search { SchoolID = school.ID }).Select(i => i.Surename).OrderBy(s => s));
            // The rejected line is written, with its reason, to a report named "Report_" plus the
            // CSV's file name, in the same temp folder.
            Assert.Equal(new[] { "bez średników - niepoprawna liczba argumentów" }, File.ReadAllLines(Path.Combine(Path.GetTempPath(), "Report_" + Path.GetFileName(csv))));
        }

        [Fact]
        public void SchoolYearIsCreatedTheEarlierOneClosedTakingItsStudentsAccountsAndRemoved()
        {
            string first = Unique("Rok "), second = Unique("Rok ");
            Control years = Show("Lata szkolne");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.FNewSchoolYear>(f => { Find<GTextBox>(f, "_gTextBoxName").Text = first; Click(f, "_buttonOK"); });
            Ribbon(_main, "New");
            // The year created by the dialog becomes the active one.
            BO.SchoolYear year = _zb.SchoolYear.RestoreActive();
            Assert.Equal(first, year.Name);
            BO.Instructor instructor = NewInstructor(first);
            BO.Class cls = _zb.Class.New();
            cls.SchoolID = instructor.SchoolID;
            cls.InstructorID = instructor.ID;
            cls.Name = first;
            Saved(_zb.Class.Save(cls));
            BO.Student student = _zb.Student.New();
            student.ClassID = cls.ID;
            student.IndexNr = 1;
            student.Email = first.Replace(" ", "") + "@zb-szkola.pl";
            student.Forename = "Jan";
            student.Surename = "Nowak";
            Saved(_zb.Student.Save(student));
            // Creating a second year makes it the active one, which leaves the first year free to
            // be closed.
            When<LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.FNewSchoolYear>(f => { Find<GTextBox>(f, "_gTextBoxName").Text = second; Click(f, "_buttonOK"); });
            Ribbon(_main, "New");
            Assert.Equal(second, _zb.SchoolYear.RestoreActive().Name);

            Select<BO.SchoolYear>(years, y => y.ID == year.ID);
            When<LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.FCloseSchoolYear>(f => { Find<GTextBox>(f, "_gTextBoxPassword").Text = "admin"; Click(f, "_buttonOK"); });
            // Closes the selected first year after the password dialog. Closing removes the
            // account of its student, found by the student's UserID.
            Ribbon(_main, "ArchiwizacjaRokuSzkolnego");
            Assert.True(_zb.SchoolYear.Restore(year.ID).IsClosed);
            Assert.Null(_zb.RBL.Account.User.RestoreByID(student.UserID));

            When<LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.FRemoveSchoolYear>(f => { Find<GTextBox>(f, "_gTextBoxPassword").Text = "admin"; Click(f, "_buttonOK"); });
            Ribbon(_main, "Delete");
            Assert.Null(_zb.SchoolYear.Restore(year.ID));
        }

        [Fact]
        public void ASchoolYearWithAClassButNoStudentsIsClosedTakingTheClassOffTheGamePlatform()
        {
            string first = Unique("Rok "), second = Unique("Rok ");
            Control years = Show("Lata szkolne");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.FNewSchoolYear>(f => { Find<GTextBox>(f, "_gTextBoxName").Text = first; Click(f, "_buttonOK"); });
            Ribbon(_main, "New");
            BO.SchoolYear year = _zb.SchoolYear.RestoreActive();
            BO.Instructor instructor = NewInstructor(first);
            BO.Class cls = _zb.Class.New();
            cls.SchoolID = instructor.SchoolID;
            cls.InstructorID = instructor.ID;
            cls.Name = first;
            Saved(_zb.Class.Save(cls));
            Gemini.Core.BL.Base.MethodResult result;
            // Before the year is closed, the class is on the game platform.
            Assert.NotNull(_zb.APIFenleDex.SyncClassGet(cls.ID, out result));
            When<LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.FNewSchoolYear>(f => { Find<GTextBox>(f, "_gTextBoxName").Text = second; Click(f, "_buttonOK"); });
            Ribbon(_main, "New");

            Select<BO.SchoolYear>(years, y => y.ID == year.ID);
            When<LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear.FCloseSchoolYear>(f => { Find<GTextBox>(f, "_gTextBoxPassword").Text = "admin"; Click(f, "_buttonOK"); });
            Ribbon(_main, "ArchiwizacjaRokuSzkolnego");

            Assert.True(_zb.SchoolYear.Restore(year.ID).IsClosed);
            // Closing a year whose class has no students still takes the class off the platform.
            Assert.Null(_zb.APIFenleDex.SyncClassGet(cls.ID, out result));
        }

        [Fact]
        public void CompetenceIsCreatedWithAPartThatIsGivenItsTheoryCourse()
        {
            string name = Unique("Kompetencja ");
            LORLARIA.GM.N610.ELearning.BL.BO.Course course = _zb.RBL.ELearning.Course.New();
            course.Title = name;
            course.ISO639_3 = "pol";
            course.IsActive = true;
            // The course is made active in Polish, so the part's theory-course editor can take it.
            Saved(_zb.RBL.ELearning.Course.Save(course));
            Show("Kompetencje");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.Competence.FNewCompetence>(f => { Find<GTextBox>(f, "_gTextBoxName").Text = name; Click(f, "_buttonOK"); });
            Ribbon(_main, "New");
            BO.Competence competence = _zb.Competence.Restore().Single(c => c.Name == name);

            Control parts = Show("Części kompetencji");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart.FNewCompetencePart>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxName").Text = name;
                Find<GComboBox>(f, "_gComboBoxCompetence").SetSelectedID<BO.Competence>(competence.ID);
                Click(f, "_buttonOK");
            });
            Ribbon(_main, "New");
            // Visits every tab, so the theory-course editor on a later tab exists before it is
            // found.
            Tabs(parts);
            Find<GButtonEditDAL>(parts, "_gButtonEditDALTheoryCourse").ID = course.ID;
            Ribbon(_main, "Save");
            BO.CompetencePart part = Assert.Single(_zb.CompetencePart.Restore(competence));
            Assert.Equal(name, part.Name);
            // The course chosen on the screen is stored as the part's theory course.
            Assert.Equal(course.ID, part.CompetenceTheoryID);
        }

        [Fact]
        public void ExerciseAvatarIsCreatedForATypeAndAnEventAndGivenItsText()
        {
            string text = Unique("Brawo ");
            Control avatars = Show("Awatary ćwiczeń");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar.FNewExerciseAvatar>(f =>
            {
                // Index 1 is taken in both lists, so the avatar is tied to a type and an event.
                Find<GComboBox>(f, "_gComboBoxExerciseType").ItemIndex = 1;
                Find<GComboBox>(f, "_gComboBoxExerciseEvent").ItemIndex = 1;
                Click(f, "_buttonOK");
            });
            Ribbon(_main, "New");
            Find<GMemoEdit>(avatars, "_gMemoEditText").Text = text;
            Ribbon(_main, "Save");

            // Exactly one avatar may carry the unique text, and it must have an exercise type set.
            Assert.NotNull(Assert.Single(_zb.Avatar.Restore(), a => a.Text == text).ExerciseTypeID);
        }

        [Fact]
        public void TheTestsAndPortalOptionsAreSaved()
        {
            string address = Unique("http://zb.example/");
            Control options = Show("Opcje");
            Tabs(options);
            // The search for the address box is limited to the additional-config tab control, so
            // the box comes from that tab.
            Find<GTextBox>(All(options).OfType<LORLARIA.ZB.N1200.ELearning.WinForms.Config.UCTabAdditionalConfig>().First(), "_gTextBoxAddress").Text = address;
            Find<GTextBox>(options, "_gTextBoxAbbreviationStart").Text = "TW";
            Ribbon(_main, "Save");

            // Both options are stored in the variable repository under their config keys for the
            // plug-in client.
            Assert.Equal(address, _zb.RBL.VariableRepository.GetString(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Config.AdditionalConfig.MainPortalAddress, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, null));
            Assert.Equal("TW", _zb.RBL.VariableRepository.GetString(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Config.Tests.StartKnowledgeTest.Abbreviaton, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, null));
        }

        [Fact]
        public void AdvancedLevelsAndEvaluationSheetsAreListedWithTheirBandsAndCreatedFromTheirListsAndASheetIsRemoved()
        {
            string name = Unique("Poziom ");
            Control levels = Show("Poziomy zaawansowania");
            // The first three levels, as listed on the screen, are the bands that the stored data
            // starts with.
            Assert.Equal(new[] { "Poziom A 0-39", "Poziom B 40-69", "Poziom C 70-100" },
                Rows<BO.AdvancedLevel>(levels).Select(l => l.Name + " " + l.From + "-" + l.To).Take(3));
            Ribbon(_main, "New");
            Find<GTextBox>(levels, "_gTextBoxName").Text = name;
            Ribbon(_main, "Save");
            BO.AdvancedLevel level = Assert.Single(_zb.AdvancedLevel.Restore(), l => l.Name == name);
            // The new level takes the top of the range, up to 100, and the level below it by
            // weight ends just under the new level's start. For example, a new level from 80
            // leaves the one below ending at 79.
            BO.AdvancedLevel below = _zb.AdvancedLevel.RestoreByWeight(level.Weight.Value - 1);
            Assert.Equal(new int?[] { 100, level.From - 1 }, new[] { level.To, below.To });
            // The level below is widened back to 100 before the new level is removed, so the bands
            // cover the range again.
            below.To = below.ChangeTo = 100;
            Saved(_zb.AdvancedLevel.Save(below));
            Saved(_zb.AdvancedLevel.Remove(level));

            Control sheets = Show("Arkusze ocen");
            Assert.Contains(Rows<BO.EvaluationSheet>(sheets), s => s.Name == "Stażysta" && s.From == 0 && s.To == 100);
            Ribbon(_main, "New");
            Find<GTextBox>(sheets, "_gTextBoxName").Text = name;
            Find<GTextBox>(sheets, "_gTextBoxAbbreviation").Text = "P";
            Find<GSpinEdit>(sheets, "_gSpinEditSalary").EditValue = 2000m;
            Ribbon(_main, "Save");
            BO.EvaluationSheet sheet = Assert.Single(_zb.EvaluationSheet.Restore(), s => s.Name == name);
            BO.EvaluationSheet previous = _zb.EvaluationSheet.RestoreByWeight(sheet.Weight.Value - 1);
            // New sheets follow the same split: a sheet from 70 would leave the previous one
            // ending at 69.
            Assert.Equal(new int?[] { 100, sheet.From - 1 }, new[] { sheet.To, previous.To });
            Select<BO.EvaluationSheet>(sheets, s => s.ID == sheet.ID);
            // Confirms the delete prompt by setting its result to OK without pressing a button.
            When<LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultConfirmDelete>(f => f.DialogResult = DialogResult.OK);
            Ribbon(_main, "Delete");
            Assert.Null(_zb.EvaluationSheet.Restore(sheet.ID));
            // The previous sheet is widened back to 100 once its neighbour is gone.
            previous.To = 100;
            Saved(_zb.EvaluationSheet.Save(previous));
        }

        [Fact]
        public void ClassesAndStudentsAreSearchedAndAStudentsDetailsShownAndSaved()
        {
            string name = Unique("Klasa ");
            BO.Instructor instructor = NewInstructor(name);
            BO.Class cls = _zb.Class.New();
            cls.SchoolID = instructor.SchoolID;
            cls.InstructorID = instructor.ID;
            cls.Name = name;
            Saved(_zb.Class.Save(cls));
            BO.Student student = _zb.Student.New();
            student.ClassID = cls.ID;
            student.IndexNr = 1;
            student.Email = name.Replace(" ", "") + "@zb-szkola.pl";
            student.Forename = "Jan";
            student.Surename = name;
            Saved(_zb.Student.Save(student));

            Control classes = Show("Klasy");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.Class.FClassSearch>(f =>
            {
                Find<GCheckBox>(f, "_gCheckBoxName").Checked = true;
                Find<GTextBox>(f, "_gTextBoxName").Text = name;
                Click(f, "_gButtonOK");
            });
            Ribbon(_main, "Search");
            // The instructor's school carries the same name as the class, so the one row reads as
            // the name twice.
            Assert.Equal(new[] { name + " " + name }, Rows<BO.View.Class>(classes).Select(c => c.Name + " " + c.SchoolName));

            Control students = Show("Uczniowie");
            When<LORLARIA.ZB.N1200.ELearning.WinForms.Student.FStudentSearch>(f =>
            {
                Find<GCheckBox>(f, "_gCheckBoxSurename").Checked = true;
                Find<GTextBox>(f, "_gTextBoxSurename").Text = name;
                Click(f, "_gButtonOK");
            });
            Ribbon(_main, "Search");
            Assert.Equal(student.ID, Assert.Single(Rows<BO.View.Student>(students)).ID);
            // The details show the student's forename, class name and school name; the last two
            // both equal the name.
            Assert.Equal(new[] { "Jan", name, name }, new[] { "_gTextBoxForename", "_gTextBoxClassName", "_gTextBoxSchoolName" }.Select(t => Find<GTextBox>(students, t).Text));

            Ribbon(_main, "Save");
            // Saving the student on the screen keeps the account's login equal to the student's
            // email.
            Assert.Equal(student.Email, _zb.RBL.Account.User.RestoreByID(student.UserID).Login);
        }

        #region Game platform (stubs/GamePlatform on the configuration's APIServiceURL, as .ci/run starts it)

        [Fact]
        public void SchoolSaveReportsAFailureWhenTheGamePlatformCannotBeReached()
        {
            System.Xml.XmlNode config = TestEnvironment.LoadConfig();
            // Points the platform URL at port 1 of the loopback address, so any call the save
            // makes to the platform fails.
            config.SelectSingleNode("//bl[@name='LORLARIA.ZB.1200.ELearning.BL']//param[@name='APIServiceURL']/@value").Value = "http://127.0.0.1:1/api/";
            TestEnvironment environment = new TestEnvironment(config);
            environment.SignIn("admin");
            BO.School school = _zb.School.New();
            school.Name = Unique("Szkola ");
            school.Town = "Kraków";

            // The school is built through _zb but saved through a facade on the changed
            // configuration; the save must report failure rather than succeed.
            Assert.False(new ZSBELearning(environment).School.Save(school).Success);
        }

        [Fact]
        public void TheSyncButtonSendsEverySchoolAndInstructorAndItsProgressWindowEndsWithEachSent()
        {
            string name = Unique("Synchronizacja ");
            BO.School school = _zb.School.New();
            school.Name = name;
            school.Town = "Kraków";
            Saved(_zb.School.Save(school));
            BO.Instructor instructor = _zb.Instructor.New();
            instructor.SchoolID = school.ID;
            instructor.Email = name.Replace(" ", "") + "i@zb-szkola.pl";
            instructor.Forename = "Anna";
            instructor.Surename = name;
            Saved(_zb.Instructor.Save(instructor));
            // Deletes the new school and instructor on the platform, so only the sync button can
            // put them back.
            Saved(_zb.APIFenleDex.SyncSchoolDelete(school));
            Saved(_zb.APIFenleDex.SyncInstructorDelete(instructor));

            Find<GButton>(Show("Szkoły"), "_btnAPIFenleDex").PerformClick();
            // The button opens the sync's progress window, which the test can then read. It is
            // added to _opened, the base class's list of opened forms.
            LORLARIA.ZB.N1200.ELearning.WinForms.Dialog.ProgressForm progress = Application.OpenForms.OfType<LORLARIA.ZB.N1200.ELearning.WinForms.Dialog.ProgressForm>().Single();
            _opened.Add(progress);

            // The info box must be empty, and the label must read maximum over maximum, such as
            // "12/12".
            Assert.Equal("", Find<GMemoEdit>(progress, "_memInfo").Text);
            ProgressBar bar = Find<ProgressBar>(progress, "_pbar");
            Assert.Equal(bar.Maximum + "/" + bar.Maximum, Find<Control>(progress, "_lblProgress").Text);
            Gemini.Core.BL.Base.MethodResult result;
            // After the sync, the platform has the school and the instructor again, under their
            // names.
            Assert.Equal(name, _zb.APIFenleDex.SyncSchoolGet(school.ID, out result).Name);
            Assert.Equal(name, _zb.APIFenleDex.SyncInstructorGet(instructor.UserID, out result).Surename);
        }

        [Fact]
        public void ASchoolNameWithAnAmpersandAPlusABackslashAndAnEmojiReachesTheGamePlatformWhole()
        {
            BO.School school = _zb.School.New();
            // The name mixes characters that URL or form encoding changes (ampersand, plus,
            // backslash) with a character outside the Basic Multilingual Plane. It must come back
            // from the platform unchanged.
            school.Name = Unique("Zespół Szkół A & B + C \\ul. 🌳 ");
            school.Town = "Kraków";
            Saved(_zb.School.Save(school));
            Gemini.Core.BL.Base.MethodResult result;
            Assert.Equal(school.Name, _zb.APIFenleDex.SyncSchoolGet(school.ID, out result).Name);
        }

        [Fact]
        public void AnInstructorsChangedEmailBecomesHisAccountsEmailAndLogin()
        {
            // Spaces are dropped so that the unique name can be used inside an email address.
            string name = Unique("Adres ").Replace(" ", "");
            BO.Instructor instructor = NewInstructor(name);
            instructor.Email = name + "n@zb-szkola.pl";
            Saved(_zb.Instructor.Save(instructor));
            LORLARIA.FM.N001.Account.BL.BO.User user = _zb.RBL.Account.User.RestoreByID(instructor.UserID);
            // The new email becomes both the email and the login of the instructor's account.
            Assert.Equal(new[] { instructor.Email, instructor.Email }, new[] { user.Email, user.Login });
        }

        #endregion
    }
}
