/*
 * Calls CM business classes without any window: upload checks driven by an XML FTP configuration,
 * typed variables kept per client, and a download from the configured FTP server that must fail.
 * The FTP settings and Unique come from CMAdminClientTests, so the last test expects the same FTP
 * server as the admin client tests.
 */
using System;
using System.IO;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
using Xunit;

namespace Enterprise.Tests
{
    public class CMTests
    {
        /// <summary>
        /// One image section allows the extensions jpg and png and a size of 10, and names files by
        /// a pattern where {0} takes the name and {1} the extension, as the photo check shows.
        /// </summary>
        private const string FTP_CONFIG =
            "<ftp><image><server>127.0.0.1</server><port>2121</port><remote_dir>img/</remote_dir><login>u</login><password>p</password>" +
            "<constraints><extensions>jpg;png</extensions><size>10</size><file_name_pattern>{0}_big{1}</file_name_pattern></constraints></image></ftp>";

        [Fact]
        public void UploadCheckAcceptsAllowedFileAndNamesItByThePattern()
        {
            FtpContraints contraints = new FtpContraints(FTP_CONFIG, "image");
            TestEnvironment environment = new TestEnvironment();
            string directory = Path.Combine(Path.GetTempPath(), "CMTests");
            Directory.CreateDirectory(directory);
            string photo = Path.Combine(directory, "photo.PNG");
            string text = Path.Combine(directory, "note.txt");
            string large = Path.Combine(directory, "large.jpg");
            // Five bytes pass and eleven bytes fail against the size of 10.
            File.WriteAllBytes(photo, new byte[5]);
            File.WriteAllBytes(text, new byte[5]);
            File.WriteAllBytes(large, new byte[11]);
            string destination, message;

            // The extension check ignores case (PNG against png), and the pattern gives
            // photo_big.PNG with the extension's case kept; the port 2121 comes from the same
            // section.
            Assert.True(contraints.CheckFile(environment, "CM", photo, out destination, out message));
            Assert.Equal("photo_big.PNG", destination);
            Assert.Null(message);
            Assert.Equal(2121, contraints.FtpServerSettings.RemotePort);

            // A wrong extension gives false, a null destination and the extension message.
            Assert.False(contraints.CheckFile(environment, "CM", text, out destination, out message));
            Assert.Null(destination);
            Assert.Equal(Dictionary.Strings.FTPValiation_ZleRozszerzenie, message);

            Assert.False(contraints.CheckFile(environment, "CM", large, out destination, out message));
            Assert.Equal(Dictionary.Strings.FTPValiation_RozmiarZaDuzy, message);
        }

        [Fact]
        public void TypedVariablesAreKeptPerClientAndRemovedByType()
        {
            LORLARIA.CM.N202.VariableRepository.BL.VariableRepository variables = new LORLARIA.CM.N202.VariableRepository.BL.VariableRepository(new TestEnvironment());
            string name = CMAdminClientTests.Unique("zmienna");
            // TickCount & 0xFFFFFF gives 0..16777215, so client falls in 1000000000..1016777215
            // and other is the next number; for example, a TickCount of 16777217 gives 1000000001.
            long client = 1000000000L + (System.Environment.TickCount & 0xFFFFFF), other = client + 1;
            DateTime date = new DateTime(2026, 12, 13, 10, 30, 0);
            // One name and client keep a separate value for each type; the later int 9 replaces 7,
            // while other's 8 stays apart.
            Assert.True(variables.Set(name, client, (int?)7));
            Assert.True(variables.Set(name, client, 1.25m));
            Assert.True(variables.Set(name, client, (bool?)true));
            Assert.True(variables.Set(name, client, "tekst"));
            Assert.True(variables.Set(name, client, (DateTime?)date));
            Assert.True(variables.Set(name, other, (int?)8));
            Assert.True(variables.Set(name, client, (int?)9));

            Assert.Equal(9, variables.GetInt(name, client));
            Assert.Equal(8, variables.GetInt(name, other));
            Assert.Equal(1.25m, variables.GetDecimal(name, client));
            Assert.Equal(true, variables.GetBool(name, client));
            Assert.Equal("tekst", variables.GetString(name, client));
            Assert.Equal(date, variables.GetDateTime(name, client));
            // No long was set, so GetLong gives null, or the default 5 when one is passed.
            Assert.Null(variables.GetLong(name, client));
            Assert.Equal(5L, variables.GetLong(name, client, 5L));

            // RemoveInt removes only this client's int: other's int and this client's string stay.
            Assert.True(variables.RemoveInt(name, client));
            Assert.Null(variables.GetInt(name, client));
            Assert.Equal(8, variables.GetInt(name, other));
            Assert.Equal("tekst", variables.GetString(name, client));
        }

        [Fact]
        public void FtpTransferOfAFileNotOnTheServerEndsInAnErrorAndWritesNothing()
        {
            // Built from the admin client tests' FTP settings, with the last three arguments null.
            FtpTransfer transfer = new FtpTransfer(new FtpServerSettings(CMAdminClientTests.FtpSetting("server"), int.Parse(CMAdminClientTests.FtpSetting("port")),
                CMAdminClientTests.FtpSetting("remote_dir"), null, null, null));
            string name = CMAdminClientTests.Unique("brak") + ".txt", local = Path.Combine(Path.GetTempPath(), name);
            Exception error = null;
            // Errors arrive through OnError, so the handler keeps the exception for the assert.
            transfer.OnError += e => error = e;

            Assert.False(transfer.Exists(name));
            // Downloading a missing file must not throw here: the error arrives as a WebException,
            // Transfered stays false and no local file is made.
            transfer.Download(name, local);
            Assert.IsType<System.Net.WebException>(error);
            Assert.False(transfer.Transfered);
            Assert.False(File.Exists(local));
        }
    }
}
