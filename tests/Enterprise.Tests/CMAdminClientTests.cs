/*
 * Runs the CM plug-in screens of the admin client from their menus, then checks what they saved
 * through the CM business classes built on a fresh TestEnvironment. The helpers read the FTP
 * server settings from the configuration's FTP client window, save a server definition aimed at
 * that server and write temporary files to upload. CMTests uses FtpSetting and Unique from here as
 * well. The FTP tests expect that server to be reachable at the configured address, port and
 * directory.
 */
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
    public class CMAdminClientTests : AdminClient
    {
        #region Helpers

        /// <summary>
        /// The configuration's FTP server (the upload manager's window params): the local one.
        /// </summary>
        internal static string FtpSetting(string Name)
        {
            // Selects the value attribute of the named param under the window
            // PI.CM.212.FTPClient.WinForms; a missing param gives a null node, and .Value then
            // throws NullReferenceException.
            return TestEnvironment.LoadConfig().SelectSingleNode("windows/window[@name='PI.CM.212.FTPClient.WinForms']/params/param[@name='" + Name + "']/@value").Value;
        }

        /// <summary>
        /// A server definition for the configuration's FTP server, as a test of its own needs it.
        /// </summary>
        internal static FTPServer DefineServer(LORLARIA.CM.N214.FTP.BL.FTP Ftp)
        {
            // The server gets a Unique name so the test can tell it apart from others in the same
            // database.
            FTPServer server = Ftp.Server.New();
            server.Name = Unique("ftp");
            server.Address = FtpSetting("server");
            server.Port = int.Parse(FtpSetting("port"));
            server.Path = FtpSetting("remote_dir");
            server.HttpAccess = "ftp://" + server.Address + ":" + server.Port + "/" + server.Path + "/";
            // The server is saved before it is returned, so the caller gets one with an ID to pick
            // in the upload dialogs.
            Ftp.Server.Save(server);
            return server;
        }

        internal static string TempFile(string Name, bool Image)
        {
            // The Unique prefix keeps each call's file apart, and Name supplies the ending, such
            // as ".png".
            string file = Path.Combine(Path.GetTempPath(), Unique("cm") + Name);
            if (Image)
            {
                // A blank 40 by 30 bitmap is written as PNG; the preview check later expects
                // exactly this size.
                using (Bitmap bitmap = new Bitmap(40, 30))
                {
                    bitmap.Save(file, ImageFormat.Png);
                }
            }
            else
            {
                // Text files hold "Plik " plus the name, which the upload manager test compares
                // after downloading.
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
            // The new-style dialog is handled before New brings it up; it gets a unique name so
            // that Single can find the saved style below.
            When<LORLARIA.CM.N213.CSS.WinForms.Dialog.FNewCSS>(f =>
            {
                Find<GTextBox>(f, "_textBoxCSSName").Text = name;
                Find<Button>(f, "_buttonOK").PerformClick();
            });
            Ribbon(main, "New");
            // Bold and underline are ticked on the details, and Save must turn them into the
            // style's inline CSS.
            Find<GCheckBox>(screen, "_gCheckBoxBold").Checked = true;
            Find<GCheckBox>(screen, "_gCheckBoxUnderline").Checked = true;
            Ribbon(main, "Save");

            // Single throws unless exactly one saved style has this name.
            LORLARIA.CM.N213.CSS.BL.BO.CSS style = new LORLARIA.CM.N213.CSS.BL.CSS(new TestEnvironment()).CSSTemplate.Restore().Single(s => s.Name == name);
            Assert.Contains(Rows<LORLARIA.CM.N213.CSS.WinForms.CSSView>(screen), v => v.Source.ID == style.ID);
            Assert.Contains("font-weight", style.InlineCSS);
            // The pattern lets other lower-case decoration words stand before underline, as long
            // as underline is the last value before the semicolon.
            Assert.Matches("text-decoration: [a-z -]*underline;", style.InlineCSS);
        }

        [Fact]
        public void CSSAndFTPServerDetailsOpenBesideTheirListsAtTheirWidth()
        {
            LORLARIA.CM.N213.CSS.BL.CSS css = new LORLARIA.CM.N213.CSS.BL.CSS(new TestEnvironment());
            LORLARIA.CM.N213.CSS.BL.BO.CSS style = css.CSSTemplate.New();
            style.Name = Unique("styl");
            css.CSSTemplate.Save(style);
            MainWindow main = Open();
            // Both the styles screen and the FTP servers screen are checked: the details panel
            // beside the list must be at least 400 pixels wide once shown.
            foreach (IControl screen in new[] { Show<IControl>(main, "Style CSS", "Style"), Show<IControl>(main, "FTP", "Serwery FTP") })
            {
                Assert.True(Find<DevExpress.XtraEditors.SplitContainerControl>(screen.WindowsFormsControl, "_splitContainerControl").Panel2.Width >= 400);
            }
            // The style saved at the start is removed, and Remove must report true.
            Assert.True(css.CSSTemplate.Remove(style));
        }

        [Fact]
        public void SiteStyleSheetHeaderIsEditedAndSavedFromTheSiteList()
        {
            MainWindow main = Open();
            Control screen = Show<IControl>(main, "Style CSS", "Nagłówki styli witryn").WindowsFormsControl;
            BindingSource sites = List(screen);
            // The row for the "localhost" site is made current by moving the binding source to its
            // index among the rows, so the header typed next belongs to that site.
            sites.Position = Rows<LORLARIA.CM.N213.CSS.WinForms.CSSHeaderView>(screen).ToList().FindIndex(v => v.WebSiteName == "localhost");
            // The site's ID is kept so the header can be read back through the business layer.
            long? site = ((LORLARIA.CM.N213.CSS.WinForms.CSSHeaderView)sites.Current).Source.ID;
            string header = "<link rel=\"stylesheet\" href=\"/" + Unique("css") + ".css\" />";
            Find<GMemoEdit>(screen, "_gMemoEditHeader").Text = header;
            Ribbon(main, "Save");

            LORLARIA.CM.N213.CSS.BL.CSS css = new LORLARIA.CM.N213.CSS.BL.CSS(new TestEnvironment());
            Assert.Equal(header, css.CSSHeader.RestoreByWebSiteID(site).Header);
            // Saving an empty header must remove the site's header record, so the lookup then
            // gives null.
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
            // The new-server dialog takes only the name; the address, port, path, login and HTTP
            // access are typed on the details after New.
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
            // Single finds the one server with this name, and the list must show a row for its ID.
            FTPServer server = ftp.Server.Restore().Single(s => s.Name == name);
            Assert.Equal(FtpSetting("server"), server.Address);
            Assert.Equal(int.Parse(FtpSetting("port")), server.Port);
            Assert.Contains(Rows<LORLARIA.CM.N214.FTP.WinForms.FTPServerView>(screen), v => v.Source.ID == server.ID);
            // The server is removed again, and the call must report success.
            Assert.True(ftp.Server.Remove(server).Success);
        }

        [Fact]
        public void FileImageAndThumbnailAreUploadedAndListedWithAPreview()
        {
            MainWindow main = Open();
            LORLARIA.CM.N214.FTP.BL.FTP ftp = new LORLARIA.CM.N214.FTP.BL.FTP(new TestEnvironment());
            // A server for the configured FTP server is saved first so the upload dialogs can pick
            // it by ID.
            FTPServer server = DefineServer(ftp);
            Control screen = Show<IControl>(main, "FTP", "Pliki FTP").WindowsFormsControl;
            // New on the files screen opens this dialog, filled with a text file ending in .pdf,
            // which is stored as a document.
            When<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewFile>(f =>
            {
                Find<GComboBox>(f, "_gComboBoxFTPServer").EditValue = server.ID;
                Find<GButtonEditFile>(f, "_gButtonEditFile").Text = TempFile(".pdf", false);
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            Ribbon(main, "New");
            // The image toolbar extension is built on the screen's plugin; asking it for image or
            // thumbnail information brings up the matching upload dialog handled just before.
            var extension = new LORLARIA.CM.N214.FTP.WinForms.FTPImageToolbarExtension((LORLARIA.FM.N000.Base.WinForms.Classes.BasePlugin)((IControl)screen).Plugin);
            When<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewImageFile>(f =>
            {
                Find<GComboBox>(f, "_gComboBoxFTPServer").EditValue = server.ID;
                Find<GButtonEditFile>(f, "_gButtonEditFile").Text = TempFile(".png", true);
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            // The first entry of the image information is the uploaded image's URL.
            string image = extension.GetImageInformation(true)[0];
            When<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewThumbnailFile>(f =>
            {
                Find<GComboBox>(f, "_gComboBoxFTPServer").EditValue = server.ID;
                Find<GButtonEditFile>(f, "_gButtonEditFile").Text = TempFile(".png", true);
                Find<Button>(f, "_gButtonOK").PerformClick();
            });
            // The thumbnail upload gives two entries, and both must match stored files below.
            string[] thumbnail = extension.GetThumbnailInformation(true);

            List<FTPFile> files = ftp.File.Restore().Where(f => f.FTPServerID == server.ID).ToList();
            // The server's files in stored order are the document and then three images: one from
            // the image upload and two from the thumbnail upload.
            Assert.Equal(new[] { FTPFile.FileType.Documnet, FTPFile.FileType.Images, FTPFile.FileType.Images, FTPFile.FileType.Images }, files.Select(f => f.TypeID).ToArray());
            // GetURL of files 1 to 3 must give the image URL and then the two thumbnail entries in
            // reverse order.
            Assert.Equal(new[] { image, thumbnail[1], thumbnail[0] }, files.Skip(1).Select(f => ftp.File.GetURL(f)));
            // A client with no login or password checks that every stored ServerName exists on the
            // FTP server.
            Gemini.Lib.FTP.Client client = new Gemini.Lib.FTP.Client(server.Address, server.Port.Value, server.Path, null, null);
            Assert.All(files, f => Assert.True(client.CheckFileExists(f.ServerName)));

            // Refresh reloads the list so it holds the files uploaded through the dialogs.
            Ribbon(main, "Refresh");
            BindingSource rows = List(screen);
            // The image's row, files[1], is made current before the preview box is ticked.
            rows.Position = Rows<LORLARIA.CM.N214.FTP.WinForms.FTPFileView>(screen).ToList().FindIndex(v => v.Source.ID == files[1].ID);
            Find<GCheckBox>(screen, "_gCheckBoxFTPFilePreview").Checked = true;
            PictureBox preview = All(screen).OfType<LORLARIA.CM.N214.FTP.WinForms.UCTabFTPFileDetails>().First().PictureBox;
            Assert.Equal(image, preview.ImageLocation);
            // Pumps window messages and waits up to 100 times 50 ms, five seconds, for the
            // preview's Image to appear.
            for (int i = 0; i < 100 && preview.Image == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // The loaded image must be the 40 by 30 bitmap that TempFile wrote.
            Assert.Equal(new Size(40, 30), preview.Image.Size);
        }

        [Fact]
        public void UploadManagerListsALocalFolderAndSendsAFileThenDownloadedAndDeleted()
        {
            MainWindow main = Open();
            Control screen = Show<IControl>(main, "Klient FTP", "Menadżer wysyłania").WindowsFormsControl;
            string file = TempFile(".txt", false), name = Path.GetFileName(file);
            TreeView tree = Find<TreeView>(screen, "_tree");
            // The local tree is walked from the first root's "/" node to its "tmp" child, with
            // slashes trimmed; the temporary file is then looked for in that folder, so the system
            // temp path has to be that folder.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "/");
            tree.SelectedNode = tree.SelectedNode.Nodes.Cast<TreeNode>().First(n => n.Text.Trim('/') == "tmp");
            ListView files = Find<ListView>(screen, "_lstFiles");
            files.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
            ListView transfers = Find<ListView>(screen, "_lstTransfer");
            // OnDragDrop is protected, so it is called through reflection to drop the selected
            // file items on the transfer list as a copy, without a real drag.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(transfers,
                new object[] { new DragEventArgs(new DataObject(files.SelectedItems), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            transfers.Items[0].Selected = true;
            // The selected transfer is started from its context menu item "Wyślij", and afterwards
            // its third column must read "Wysłano".
            transfers.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Wyślij").PerformClick();
            Assert.Equal("Wysłano", transfers.Items[0].SubItems[2].Text);

            // The transfer row's Tag holds the FtpTransfer that was used; it downloads the sent
            // file to a new temporary file for comparison and then deletes it from the server.
            LORLARIA.CM.NORRELIO.FTPClient.BL.FtpTransfer ftp = (LORLARIA.CM.NORRELIO.FTPClient.BL.FtpTransfer)transfers.Items[0].Tag;
            string copy = Path.GetTempFileName();
            ftp.Download(name, copy);
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(copy));
            ftp.Delete(name);
            // Transfered is true after the download, and the deleted name must no longer exist.
            Assert.True(ftp.Transfered);
            Assert.False(ftp.Exists(name));
        }
    }
}
