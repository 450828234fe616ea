using System.IO;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
using Xunit;

namespace Enterprise.Tests
{
    public class CMTests
    {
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
            File.WriteAllBytes(photo, new byte[5]);
            File.WriteAllBytes(text, new byte[5]);
            File.WriteAllBytes(large, new byte[11]);
            string destination, message;

            Assert.True(contraints.CheckFile(environment, "CM", photo, out destination, out message));
            Assert.Equal("photo_big.PNG", destination);
            Assert.Null(message);
            Assert.Equal(2121, contraints.FtpServerSettings.RemotePort);

            Assert.False(contraints.CheckFile(environment, "CM", text, out destination, out message));
            Assert.Null(destination);
            Assert.Equal(Dictionary.Strings.FTPValiation_ZleRozszerzenie, message);

            Assert.False(contraints.CheckFile(environment, "CM", large, out destination, out message));
            Assert.Equal(Dictionary.Strings.FTPValiation_RozmiarZaDuzy, message);
        }
    }
}
