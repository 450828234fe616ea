using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using FDefaultMessage = LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage;
using LORLARIA.WinForms;
using LORLARIA.CM.N214.FTP.BL.BO;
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

        internal static string Unique(string Prefix)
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

        /// <summary>
        /// The configuration's FTP server (the upload manager's window params): the local one.
        /// </summary>
        internal static string FtpSetting(string Name)
        {
            return TestEnvironment.LoadConfig().SelectSingleNode("windows/window[@name='PI.CM.212.FTPClient.WinForms']/params/param[@name='" + Name + "']/@value").Value;
        }

        /// <summary>
        /// A server definition for the configuration's FTP server, as a test of its own needs it.
        /// </summary>
        internal static FTPServer DefineServer(LORLARIA.CM.N214.FTP.BL.FTP Ftp)
        {
            FTPServer server = Ftp.Server.New();
            server.Name = Unique("ftp");
            server.Address = FtpSetting("server");
            server.Port = int.Parse(FtpSetting("port"));
            server.Path = FtpSetting("remote_dir");
            server.HttpAccess = "ftp://" + server.Address + ":" + server.Port + "/" + server.Path + "/";
            Ftp.Server.Save(server);
            return server;
        }

        internal static string TempFile(string Name, bool Image)
        {
            string file = Path.Combine(Path.GetTempPath(), Unique("cm") + Name);
            if (Image)
            {
                using (Bitmap bitmap = new Bitmap(40, 30))
                {
                    bitmap.Save(file, ImageFormat.Png);
                }
            }
            else
            {
                File.WriteAllText(file, "Plik " + Name);
            }
            return file;
        }

        #endregion

        [Fact]
        public void CSSStyleIsCreatedEditedAndSavedFromItsList()
        {
            MainWindow main = Open();
            Control screen = Show<IControl>(main, "Style CSS", "Style").WindowsFormsControl;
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
            Control screen = Show<IControl>(main, "Style CSS", "Nagłówki styli witryn").WindowsFormsControl;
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

        [Fact]
        public void FTPServerIsDefinedFromItsList()
        {
            MainWindow main = Open();
            Control screen = Show<IControl>(main, "FTP", "Serwery FTP").WindowsFormsControl;
            string name = Unique("ftp");
            When<LORLARIA.CM.N214.FTP.WinForms.Dialog.FNewFTPServer>(f =>
            {
                Find<GTextBox>(f, "_textBoxFTPServerName").Text = name;
                Find<Button>(f, "_buttonOK").PerformClick();
            });
            Ribbon(main, "New");
            Find<GTextBox>(screen, "_gTextBoxFTPServerAddress").Text = FtpSetting("server");
            Find<GTextBox>(screen, "_gTextBoxFTPServerPort").Text = FtpSetting("port");
            Find<GTextBox>(screen, "_gTextBoxFTPServerPath").Text = FtpSetting("remote_dir");
            Find<GTextBox>(screen, "_gTextBoxFTPServerUsername").Text = "anonymous";
            Find<GTextBox>(screen, "_gTextBoxFTPServerPassword").Text = "cm@example.com";
            Find<GTextBox>(screen, "_gTextBoxFTPServerHTTPAccess").Text = "ftp://" + FtpSetting("server") + "/" + FtpSetting("remote_dir") + "/";
            Ribbon(main, "Save");

            LORLARIA.CM.N214.FTP.BL.FTP ftp = new LORLARIA.CM.N214.FTP.BL.FTP(new TestEnvironment());
            FTPServer server = ftp.Server.Restore().Single(s => s.Name == name);
            Assert.Equal(FtpSetting("server"), server.Address);
            Assert.Equal(int.Parse(FtpSetting("port")), server.Port);
            Assert.Contains(Rows(screen).Cast<LORLARIA.CM.N214.FTP.WinForms.FTPServerView>(), v => v.Source.ID == server.ID);
            Assert.True(ftp.Server.Remove(server).Success);
        }

        [Fact]
        public void FileImageAndThumbnailAreUploadedAndListedWithAPreview()
        {
            MainWindow main = Open();
            LORLARIA.CM.N214.FTP.BL.FTP ftp = new LORLARIA.CM.N214.FTP.BL.FTP(new TestEnvironment());
            FTPServer server = DefineServer(ftp);
            Control screen = Show<IControl>(main, "FTP", "Pliki FTP").WindowsFormsControl;
            When<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewFile>(f =>
            {
                Find<GComboBox>(f, "_gComboBoxFTPServer").EditValue = server.ID;
                Find<GButtonEditFile>(f, "_gButtonEditFile").Text = TempFile(".pdf", false);
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            Ribbon(main, "New");
            var extension = new LORLARIA.CM.N214.FTP.WinForms.FTPImageToolbarExtension((LORLARIA.FM.N000.Base.WinForms.Classes.BasePlugin)((IControl)screen).Plugin);
            When<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewImageFile>(f =>
            {
                Find<GComboBox>(f, "_gComboBoxFTPServer").EditValue = server.ID;
                Find<GButtonEditFile>(f, "_gButtonEditFile").Text = TempFile(".png", true);
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            string image = extension.GetImageInformation(true)[0];
            When<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewThumbnailFile>(f =>
            {
                Find<GComboBox>(f, "_gComboBoxFTPServer").EditValue = server.ID;
                Find<GButtonEditFile>(f, "_gButtonEditFile").Text = TempFile(".png", true);
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            string[] thumbnail = extension.GetThumbnailInformation(true);

            List<FTPFile> files = ftp.File.Restore().Where(f => f.FTPServerID == server.ID).ToList();
            Assert.Equal(new[] { FTPFile.FileType.Documnet, FTPFile.FileType.Images, FTPFile.FileType.Images, FTPFile.FileType.Images }, files.Select(f => f.TypeID).ToArray());
            Assert.Equal(new[] { image, thumbnail[1], thumbnail[0] }, files.Skip(1).Select(f => ftp.File.GetURL(f)));
            Gemini.Lib.FTP.Client client = new Gemini.Lib.FTP.Client(server.Address, server.Port.Value, server.Path, null, null);
            Assert.All(files, f => Assert.True(client.CheckFileExists(f.ServerName)));

            Ribbon(main, "Refresh");
            BindingSource rows = (BindingSource)All(screen).OfType<GDataGridView>().First().DataSource;
            rows.Position = Rows(screen).Cast<LORLARIA.CM.N214.FTP.WinForms.FTPFileView>().ToList().FindIndex(v => v.Source.ID == files[1].ID);
            Find<GCheckBox>(screen, "_gCheckBoxFTPFilePreview").Checked = true;
            PictureBox preview = All(screen).OfType<LORLARIA.CM.N214.FTP.WinForms.UCTabFTPFileDetails>().First().PictureBox;
            Assert.Equal(image, preview.ImageLocation);
            for (int i = 0; i < 100 && preview.Image == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.Equal(new Size(40, 30), preview.Image.Size);
        }

        [Fact]
        public void UploadManagerListsALocalFolderAndSendsAFileThenDownloadedAndDeleted()
        {
            MainWindow main = Open();
            Control screen = Show<IControl>(main, "Klient FTP", "Menadżer wysyłania").WindowsFormsControl;
            string file = TempFile(".txt", false), name = Path.GetFileName(file);
            TreeView tree = Find<TreeView>(screen, "_tree");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "/");
            tree.SelectedNode = tree.SelectedNode.Nodes.Cast<TreeNode>().First(n => n.Text.Trim('/') == "tmp");
            ListView files = Find<ListView>(screen, "_lstFiles");
            files.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
            ListView transfers = Find<ListView>(screen, "_lstTransfer");
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(transfers,
                new object[] { new DragEventArgs(new DataObject(files.SelectedItems), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            transfers.Items[0].Selected = true;
            transfers.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Wyślij").PerformClick();
            Assert.Equal("Wysłano", transfers.Items[0].SubItems[2].Text);

            LORLARIA.CM.NORRELIO.FTPClient.BL.FtpTransfer ftp = (LORLARIA.CM.NORRELIO.FTPClient.BL.FtpTransfer)transfers.Items[0].Tag;
            string copy = Path.GetTempFileName();
            ftp.Download(name, copy);
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(copy));
            ftp.Delete(name);
            Assert.True(ftp.Transfered);
            Assert.False(ftp.Exists(name));
        }
    }
}
