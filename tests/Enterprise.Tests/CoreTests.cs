/*
 * Checks that a TestEnvironment reads its configuration: the default language, the driver
 * namespace, and the driver name and client ID a plug-in sees. It also checks that the crypto
 * registered as G_CRYPT turns a value into different cipher text and back again.
 */
using Gemini.Core.BL.Crypto;
using Gemini.Core.BL.Interface.Crypto;
using Xunit;

namespace Enterprise.Tests
{
    public class CoreTests
    {
        [Fact]
        public void EnvironmentLoadsConfigurationAndCreatesNamedPlugIn()
        {
            TestEnvironment environment = new TestEnvironment();
            LORLARIA.FM.N004.Author.BL.Author plugIn = new LORLARIA.FM.N004.Author.BL.Author(environment);

            Assert.Equal("MSSQL", plugIn.DriverName);
            Assert.Equal("pol", environment.LanguageConfig.Default.ISO639_3);
            Assert.Equal("Gemini.PI.DAL.MsSQL", environment.DriverConfig["MSSQL"].Namespace);
            Assert.Equal(4001, plugIn.ClientID);
        }

        [Fact]
        public void ColumnValueIsEncryptedAndDecryptedThroughTheConfiguredCrypto()
        {
            ICrypto crypto = CryptoFactory.Get("G_CRYPT", new TestEnvironment());

            string cipher = crypto.Encrypt("tajne hasło");

            // Inequality shows only that the value was changed; the round trip on the next line
            // shows that it can be restored.
            Assert.NotEqual("tajne hasło", cipher);
            Assert.Equal("tajne hasło", crypto.Decrypt(cipher));
        }
    }
}
