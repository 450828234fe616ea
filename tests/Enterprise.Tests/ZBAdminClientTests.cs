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
using UI = LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects.UI;
using Environment = LORLARIA.WinForms.Environment;

namespace Enterprise.Tests
{
    /// <summary>
    /// The school e-learning screens (048) as the admin client's main window opens them from its
    /// menu (the plug-in's screens captioned by their numbers), against the database behind the stand-in.
    /// </summary>
    public class ZBAdminClientTests : IDisposable
    {
        private readonly List<string> _messages = new List<string>();
        private readonly List<Func<Form, bool>> _answers = new List<Func<Form, bool>>();
        private readonly List<IDisposable> _opened = new List<IDisposable>();
        private readonly ZSBELearning _zb;
        private readonly MainWindow _main;

        public ZBAdminClientTests()
        {
            Application.Idle += Answer;
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            _zb = new ZSBELearning(environment);
            // New accounts get their passwords by e-mail: the local SMTP server .ci/run starts.
            _zb.RBL.VariableRepository.Set(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.Server, 1001, "127.0.0.1");
            _zb.RBL.VariableRepository.Set(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.Port, 1001, (int?)25);
            _zb.RBL.VariableRepository.Set(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.From, 1001, "noreply@example.com");
            _zb.RBL.VariableRepository.Set(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.IsSSL, 1001, (bool?)false);

            Environment client = new Environment(TestEnvironment.Directory, Environment.LoadConfig(TestEnvironment.Directory));
            LoginWindow login = new LoginWindow(client);
            _opened.Add(login);
            login.Show();
            Find<GTextBox>(login, "_txtLogin").Text = "admin";
            Find<GTextBox>(login, "_txtPassword").Text = "admin";
            Find<Button>(login, "_btnOk").PerformClick();
            _main = new MainWindow(client);
            _opened.Add(_main);
            _main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Application.Idle -= Answer;
            _opened.ForEach(o => o.Dispose());
            Assert.Empty(_messages);
        }

        #region Helpers

        private static string Unique(string Prefix)
        {
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// Dialogs are answered by the first waiting answer that takes them; any other dialog but
        /// the progress of a long job is noted (the test fails) and closed.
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
                else if (!(form is LORLARIA.ZB.N1200.ELearning.WinForms.Dialog.ProgressForm))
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

        private static void Click(Form Form, string ButtonName)
        {
            Find<Button>(Form, ButtonName).PerformClick();
        }

        /// <summary>Opens the plug-in's screen from the menu and gives the screen in front.</summary>
        private Control Show(int Screen)
        {
            _main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == "LORLARIA.ZB.1200.ELearning.WinForms")
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Control_" + Screen).PerformClick();
            Application.DoEvents();
            return _main.SelectedControl.WindowsFormsControl;
        }

        private void Ribbon(string TitleKey)
        {
            Application.DoEvents();
            All((Control)_main.MainToolbarControl).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == TitleKey).PerformClick();
            Application.DoEvents();
        }

        private static IList<T> Rows<T>(Control Screen)
        {
            return ((BindingSource)All(Screen).OfType<GDataGridView>().First().DataSource).List.Cast<T>().ToList();
        }

        private static void Saved(Gemini.Core.BL.Base.MethodResult Result)
        {
            Assert.True(Result.Success, Result.GetAllText());
        }

        #endregion

        [Fact]
        public void SchoolIsCreatedAndEditedItsInstructorsAddedOneAndInBulkAndAnInstructorsRemovalTakesItsClassAndStudents()
        {
            string name = Unique("Szkola ");
            Control schools = Show(UI.SchoolList);
            When<LORLARIA.ZB.N1200.ELearning.WinForms.School.FNewSchool>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxName").Text = name;
                Find<GTextBox>(f, "_gTextBoxTown").Text = "Kraków";
                Click(f, "_buttonOK");
            });
            Ribbon("New");
            Find<GTextBox>(schools, "_gTextBoxTown").Text = "Tarnów";
            Ribbon("Save");
            BO.School school = Assert.Single(_zb.School.Restore(new BO.School.Search { Name = name }));
            Assert.Equal("Tarnów", school.Town);

            Show(UI.InstructorList);
            When<LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.FNewInstructor>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxForname").Text = "Anna";
                Find<GTextBox>(f, "_gTextBoxSurename").Text = "Kowalska";
                Find<GTextBox>(f, "_gTextBoxEmail").Text = name.Replace(" ", "") + "a@zb-szkola.pl";
                Find<GButtonEditDAL>(f, "_gButtonEditDALSchool").ID = school.ID;
                Click(f, "_buttonOK");
            });
            Ribbon("New");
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

            When<LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.FRemoveInstructor>(f => { Find<GTextBox>(f, "_gTextBoxPassword").Text = "admin"; Click(f, "_buttonOK"); });
            Ribbon("Delete");
            Assert.Empty(_zb.Instructor.Restore(new BO.Instructor.Search { SchoolID = school.ID }));
            Assert.Null(_zb.Class.RestoreById(cls.ID));
            Assert.Null(_zb.Student.Restore(student.ID));

            string csv = Path.Combine(Path.GetTempPath(), name.Replace(" ", "") + ".csv");
            File.WriteAllLines(csv, new[] { "Ewa;Lis;" + name.Replace(" ", "") + "e@zb-szkola.pl", "Piotr;Wrona;" + name.Replace(" ", "") + "p@zb-szkola.pl", "bez średników" });
            When<LORLARIA.ZB.N1200.ELearning.WinForms.Instructor.FNewInstructors>(f =>
            {
                Find<GButtonEditDAL>(f, "_gButtonEditDALSchool").ID = school.ID;
                Find<GButtonEditFile>(f, "_gButtonEditFileCSV").Text = csv;
                Click(f, "_buttonOK");
            });
            Ribbon("NewInstructors");
            Assert.Equal(new[] { "Lis", "Wrona" }, _zb.Instructor.Restore(new BO.Instructor.Search { SchoolID = school.ID }).Select(i => i.Surename).OrderBy(s => s));
            Assert.Equal(new[] { "bez średników - niepoprawna liczba argumentów" }, File.ReadAllLines(Path.Combine(Path.GetTempPath(), "Report_" + Path.GetFileName(csv))));
        }
    }
}
