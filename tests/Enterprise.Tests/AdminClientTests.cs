/*
 * Drives the admin client's windows through their controls and checks each result against the
 * database, read back through the business objects of a separate TestEnvironment. Each test logs
 * in with LogIn and Open, opens a screen by its menu path with Show, fills controls found by name
 * and fires ribbon actions. Handlers for dialogs are registered with When before the action that
 * brings the dialog up. Records are given names built by Unique, and several tests remove what
 * they created before ending. The user test also runs Receive on a loopback listener, acting as
 * the mail server that client 1001's options are pointed at.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using FDefaultConfirmDelete = LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultConfirmDelete;
using LORLARIA.WinForms;
using Xunit;
using Account = LORLARIA.FM.N001.Account.BL;
using Environment = LORLARIA.WinForms.Environment;

namespace Enterprise.Tests
{
    /// <summary>
    /// The admin client as a user drives it: the login window, the main window's menu and ribbon,
    /// the screens it opens and the dialogs they ask in, against the database behind the stand-in.
    /// </summary>
    public class AdminClientTests : AdminClient
    {
        #region Helpers

        /// <summary>
        /// Returns the items under the first top-level menu entry, whose texts the tests compare
        /// with the screens a user may open; Cast throws InvalidCastException if any of those items
        /// is not a ToolStripMenuItem, such as a separator.
        /// </summary>
        private static ToolStripMenuItem[] Screens(MainWindow Main)
        {
            return Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First().DropDownItems.Cast<ToolStripMenuItem>().ToArray();
        }

        #endregion

        [Fact]
        public void LoginRefusesAWrongPasswordAndLetsTheAdministratorIn()
        {
            // The environment is built here so the test can look at its User after each attempt on
            // the same login window.
            Environment environment = new Environment(TestEnvironment.Directory, Environment.LoadConfig(TestEnvironment.Directory));
            LoginWindow login = new LoginWindow(environment);
            _opened.Add(login);
            login.Show();
            Find<GTextBox>(login, "_txtLogin").Text = "admin";
            Find<GTextBox>(login, "_txtPassword").Text = "wrong";

            // A wrong password must leave the window without OK, show the failure text and leave
            // the environment with no user.
            Click(login, "_btnOk");
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.Equal(LORLARIA.WinForms.Dictionary.Text.LoginFailed.Value, Find<GLabel>(login, "_lblMessage").Text);
            Assert.Null(environment.User);

            Find<GTextBox>(login, "_txtPassword").Text = "admin";
            Click(login, "_btnOk");
            Assert.Equal(DialogResult.OK, login.DialogResult);
            // The same environment, now holding the administrator, opens the main window, whose
            // first menu must list exactly these six screens in this order.
            Assert.Equal("Administrator System", environment.User.DisplayName);
            Assert.Equal(new[] { "Konfiguracja systemu", "Klienci", "Ekrany WinForms", "Grupy", "Użytkownicy", "Sesje" }, Screens(Open(environment)).Select(i => i.Text));
        }

        [Fact]
        public void SystemConfigurationIsEditedSavedAndShownAgain()
        {
            MainWindow main = Open(LogIn("admin", "admin"));
            string name = Unique("System ");
            // WindowsFormsControl gives the control whose child text boxes Find searches by name.
            Control screen = Show<IControl>(main, "Konta", "Konfiguracja systemu").WindowsFormsControl;
            Find<GTextBox>(screen, "_gTextBoxSystemName").Text = name;
            // The server and port fields sit on the tab at index 1, so that tab is selected before
            // they are set and again before they are read.
            Tab(screen, 1);
            Find<GTextBox>(screen, "_gTextBoxServer").Text = "127.0.0.1";
            Find<GTextBox>(screen, "_gTextBoxPort").Text = "2525";
            Ribbon(main, "Save");
            ((IControl)screen).CloseControl();

            screen = Show<IControl>(main, "Konta", "Konfiguracja systemu").WindowsFormsControl;
            Assert.Equal(name, Find<GTextBox>(screen, "_gTextBoxSystemName").Text);
            Tab(screen, 1);
            Assert.Equal("127.0.0.1", Find<GTextBox>(screen, "_gTextBoxServer").Text);
            // Integer gives the port as a number, so 2525 typed as text must come back as the int
            // 2525.
            Assert.Equal(2525, Find<GTextBox>(screen, "_gTextBoxPort").Integer);
        }

        [Fact]
        public void ClientIsListedEditedSavedCreatedAndRemoved()
        {
            MainWindow main = Open(LogIn("admin", "admin"));
            Control screen = Show<IControl>(main, "Konta", "Klienci").WindowsFormsControl;
            // Client 1001 must already exist; the check on Restore(1001) below shows it is also
            // the row the typed description lands on.
            Assert.Contains(Rows<Account.BO.Client>(screen), c => c.ID == 1001);
            string description = Unique("Konta ");

            Find<GTextBox>(screen, "_gTextBoxDescription").Text = description;
            Ribbon(main, "Save");

            // A separate environment reads what the screen saved straight from the database, apart
            // from the screen's own objects.
            Account.Account account = new TestEnvironment().Account;
            Account.BO.Client client = account.Client.Restore(1001);
            Assert.Equal(description, client.Description);
            // Sets client 1001's description to "Account" through the business layer, without
            // going through the screen.
            client.Description = "Account";
            account.Client.Save(client);

            // A client number no run has used before: the removed client's row stays (soft remove).
            long id = 90000000 + (System.Environment.TickCount & 0x7FFFFF);
            // TickCount & 0x7FFFFF keeps the low 23 bits, 0 to 8388607 and never negative, so the
            // id falls in 90000000..98388607; for example, a TickCount of 8388610 gives 90000002.
            Ribbon(main, "New");
            Find<GTextBox>(screen, "_gTextBoxID").Text = id.ToString();
            Find<GTextBox>(screen, "_gTextBoxName").Text = description;
            Find<GTextBox>(screen, "_gTextBoxDescription").Text = description;
            Ribbon(main, "Save");
            Assert.Equal(description, account.Client.Restore(id).Description);
            // Once the client is saved, the ID box turns read-only, so a stored client's number
            // cannot be changed from the screen.
            Assert.True(Find<GTextBox>(screen, "_gTextBoxID").Properties.ReadOnly);

            // The confirmation handler is registered before Delete so the confirm dialog returns
            // OK and the removal goes ahead.
            When<FDefaultConfirmDelete>(f => f.DialogResult = DialogResult.OK);
            Ribbon(main, "Delete");
            // After removal, Restore gives null for the id and the list no longer has its row.
            Assert.Null(account.Client.Restore(id));
            Assert.DoesNotContain(Rows<Account.BO.Client>(screen), c => c.ID == id);
        }

        [Fact]
        public void GroupIsCreatedGivenARightRenamedSavedAndRemoved()
        {
            MainWindow main = Open(LogIn("admin", "admin"));
            // Show is typed to the list control here because its ControlList holds the details
            // control read below.
            var screen = Show<LORLARIA.FM.N001.Account.WinForms.Group.UCGroupList>(main, "Konta", "Grupy");
            string name = Unique("Grupa ");
            // Fills the new-group dialog that New brings up (name, client 1001 and the WinForms
            // flag), then presses OK.
            When<LORLARIA.FM.N001.Account.WinForms.Group.FNew>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxName").Text = name;
                Find<GComboBox>(f, "_gComboBoxClient").EditValue = 1001L;
                Find<GCheckBox>(f, "_gCheckBoxIsWinForms").Checked = true;
                Click(f, "_buttonOK");
            });
            Ribbon(main, "New");

            // ControlList[0] is cast to the details control, which holds the group just created as
            // CurrentBO.
            var details = (LORLARIA.FM.N001.Account.WinForms.Group.UCGroupDetails)screen.ControlList[0];
            Assert.Equal(name, details.CurrentBO.Name);
            // The ID is kept before the rename because the later checks and the removal look the
            // group up by it.
            long? id = details.CurrentBO.ID;
            details.TabGroupDetails.TextBoxName.Text = name + " 2";
            // Among the group's right rows, the one for plug-in object 102 gets IsView; First
            // throws if the group has no row for that object.
            details.DataManagerGroup_WinFormsPlugin.GetObjectCollection().First(r => r.WinFormsPluginObjectID == 102).IsView = true;
            Ribbon(main, "Save");

            Account.Account account = new TestEnvironment().Account;
            Assert.Equal(name + " 2", account.Group.Restore(id).Name);
            // The saved rights must have IsView on exactly one row, the one for object 102, so
            // none of the others may start out set for a new group.
            Assert.Equal(new long?[] { 102 }, account.WinForms.Restore(account.Group.View_Restore(id)).Where(r => r.IsView == true).Select(r => r.WinFormsPluginObjectID));

            When<FDefaultConfirmDelete>(f => f.DialogResult = DialogResult.OK);
            Ribbon(main, "Delete");
            Assert.Null(account.Group.Restore(id));
        }

        [Fact]
        public void UserIsCreatedWithAMailedPasswordThatLogsInThenEditedAndRemoved()
        {
            // Port 0 lets the system choose a free loopback port, which is read back from
            // LocalEndpoint when the mail options are set.
            TcpListener smtp = new TcpListener(IPAddress.Loopback, 0);
            smtp.Start();
            // Receive runs on another thread and blocks in AcceptTcpClient until the client
            // connects to send the password mail.
            Task<string> mail = Task.Run(() => Receive(smtp));
            Account.Account account = new TestEnvironment().Account;
            LORLARIA.FM.N005.VariableRepository.BL.VariableRepository options = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(new TestEnvironment());
            // The mail options of client 1001 point at the local listener, without SSL and with
            // IsEmailValid set to true.
            options.Set(Account.Dictionary.Options.Email.Server, 1001, "127.0.0.1");
            options.Set(Account.Dictionary.Options.Email.Port, 1001, (int?)((IPEndPoint)smtp.LocalEndpoint).Port);
            options.Set(Account.Dictionary.Options.Email.From, 1001, "noreply@example.com");
            options.Set(Account.Dictionary.Options.Email.IsSSL, 1001, (bool?)false);
            options.Set(Account.Dictionary.Options.Email.IsEmailValid, 1001, (bool?)true);
            // The group is made through the business layer so the new-user dialog has a WinForms
            // group of client 1001 to pick.
            Account.BO.Group group = account.Group.New();
            group.Name = Unique("Grupa ");
            group.ClientID = 1001;
            group.IsWinForms = true;
            account.Group.Save(group);

            MainWindow main = Open(LogIn("admin", "admin"));
            var screen = Show<LORLARIA.FM.N001.Account.WinForms.User.UCUserList>(main, "Konta", "Użytkownicy");
            string login = Unique("jan");
            When<LORLARIA.FM.N001.Account.WinForms.User.FNewUser>(f =>
            {
                Find<GTextBox>(f, "_gTextBoxName").Text = "Jan";
                Find<GTextBox>(f, "_gTextBoxSurname").Text = "Kowalski";
                Find<GTextBox>(f, "_gTextBoxEmail").Text = login + "@example.com";
                Find<GTextBox>(f, "_gTextBoxLogin").Text = login;
                Find<GComboBox>(f, "_gComboBoxGroup").EditValue = group.ID;
                Click(f, "_buttonOK");
            });
            Ribbon(main, "New");

            // mail.Result waits until Receive has returned; the password is the run of non-space
            // characters after the first "to: " in the decoded body.
            string password = Regex.Match(mail.Result, @"to: (\S+)").Groups[1].Value;
            // Logging in with the mailed password must succeed here, and the same login must give
            // null once the user is removed.
            Assert.NotNull(LogIn(login, password));
            Find<GTextBox>(screen, "_gTextBoxSurename").Text = "Nowak";
            Ribbon(main, "Save");
            // The surname typed on the screen is read back by login through the user view.
            Account.BO.View.User user = account.User.View.RestoreByLogin(login);
            Assert.Equal("Nowak", user.Surname);

            When<FDefaultConfirmDelete>(f => f.DialogResult = DialogResult.OK);
            Ribbon(main, "Delete");
            Assert.Null(account.User.View.RestoreByLogin(login));
            Assert.Null(LogIn(login, password));
            // The group made at the start is removed through its view.
            account.Group.View_Remove(account.Group.View_Restore(group.ID));
        }

        /// <summary>
        /// One message received as an SMTP server does; its text body is given decoded.
        /// </summary>
        private static string Receive(TcpListener Listener)
        {
            // Accepts one connection and answers every command line with 250, except DATA, which
            // gets 354; the lines after DATA are collected up to the lone "." and then get their
            // 250. A line starting with QUIT, or the end of the stream, ends the exchange with
            // 221.
            using (TcpClient client = Listener.AcceptTcpClient())
            using (System.IO.StreamReader reader = new System.IO.StreamReader(client.GetStream()))
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                StringBuilder data = new StringBuilder();
                writer.WriteLine("220 test");
                for (string line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
                {
                    if (line == "DATA")
                    {
                        writer.WriteLine("354 go");
                        for (line = reader.ReadLine(); line != "."; line = reader.ReadLine())
                        {
                            data.Append(line).Append("\r\n");
                        }
                    }
                    writer.WriteLine("250 ok");
                }
                writer.WriteLine("221 bye");
                // Headers end at the first blank line, so the split keeps everything after it; if
                // no DATA arrived, the split gives one part and indexing [1] throws
                // IndexOutOfRangeException.
                string body = data.ToString().Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None)[1];
                // The body is read as Base64 spread over lines: the line breaks are dropped before
                // decoding, and the bytes are read as UTF-8.
                return Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", string.Empty)));
            }
        }

        [Fact]
        public void SessionsAndTheRegisteredScreensAreListedAndAClosedSessionLeavesTheList()
        {
            MainWindow main = Open(LogIn("admin", "admin"));
            Control screens = Show<IControl>(main, "Konta", "Ekrany WinForms").WindowsFormsControl;
            // Assert.Subset checks that both plug-in type names are among the names listed on the
            // screens list, which may list more.
            Assert.Subset(new HashSet<string>(Rows<LORLARIA.FM.N001.Account.WinForms.WinFormsPlugin.WinFormsPluginView>(screens).Select(v => v.Name)),
                new HashSet<string> { typeof(LORLARIA.FM.N001.Account.WinForms.Group.UCGroupList).FullName, typeof(LORLARIA.FM.N001.Account.WinForms.User.UCUserList).FullName });

            // A second login opens a session of its own, whose ID must show on the sessions screen
            // opened from the first window.
            Environment other = LogIn("admin", "admin");
            long? session = other.SessionManager.Current.ID;
            Control sessions = Show<IControl>(main, "Konta", "Sesje").WindowsFormsControl;
            Assert.Contains(Rows<Account.BO.View.SessionView>(sessions), s => s.Source.ID == session);

            // After the logout, the session must be gone from the list once Refresh reloads it.
            other.Logout();
            Ribbon(main, "Refresh");
            Assert.DoesNotContain(Rows<Account.BO.View.SessionView>(sessions), s => s.Source.ID == session);
        }

        [Fact]
        public void UserWithoutTheRunRightCannotOpenTheScreenAndCanOnceItIsGiven()
        {
            Account.Account account = new TestEnvironment().Account;
            // The group and user below are saved through the business layer with a password the
            // later logins use.
            Open(LogIn("admin", "admin"));
            Account.BO.Group group = account.Group.New();
            group.Name = Unique("Grupa ");
            group.ClientID = 1001;
            group.IsWinForms = true;
            account.Group.Save(group);
            Account.BO.User user = account.User.New();
            user.Login = Unique("ewa");
            user.Email = user.Login + "@example.com";
            user.Password = "hasło ewy";
            user.GroupID = group.ID;
            account.User.Save(user);
            List<Account.BO.View.Group_WinFormsPlugin> rights = account.WinForms.Restore(account.Group.View_Restore(group.ID));
            // Only the right row for object 102 keeps IsView, and with that the new user's menu
            // must list "Użytkownicy" alone.
            rights.ForEach(r => r.IsView = r.WinFormsPluginObjectID == 102);
            account.WinForms.Save(rights);

            Assert.Equal(new[] { "Użytkownicy" }, Screens(Open(LogIn(user.Login, "hasło ewy"))).Select(i => i.Text));

            // With the row for object 101 turned on as well, a fresh login must be able to open
            // the groups screen.
            rights.First(r => r.WinFormsPluginObjectID == 101).IsView = true;
            account.WinForms.Save(rights);
            MainWindow main = Open(LogIn(user.Login, "hasło ewy"));
            Assert.IsType<LORLARIA.FM.N001.Account.WinForms.Group.UCGroupList>(Show<IControl>(main, "Konta", "Grupy"));
            // The user and then its group are removed again.
            account.User.Remove(user, null);
            account.Group.View_Remove(account.Group.View_Restore(group.ID));
        }

        [Fact]
        public void LicenceWindowOpensFromTheMenuWithoutALicence()
        {
            MainWindow main = Open(LogIn("admin", "admin"));
            string shown = null;
            // The handler joins the Text of every control in the licence window with "|" and
            // closes it with OK, so the asserts search one string.
            When<PL.WinForms.Base.Licence.LicenceWindow>(f => { shown = string.Join("|", All(f).Select(c => c.Text)); f.DialogResult = DialogResult.OK; });

            // The last item of the last top-level menu opens the licence window.
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Last().DropDownItems.Cast<ToolStripItem>().Last().PerformClick();

            Assert.Contains("Brak licencji na korzystanie z Systemu Gemini lub brak pliku licencyjnego.", shown);
            // Yesterday's short date followed by "|" means that some control's text ends with that
            // date.
            Assert.Contains(DateTime.Now.AddDays(-1).ToShortDateString() + "|", shown);
            Assert.DoesNotContain("bezterminowo", shown);
        }
    }
}
