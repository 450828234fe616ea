using Gemini.Core.BL.Base;
using Gemini.Core.BL.Crypto;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.Crypto;
using Xunit;

namespace Enterprise.Tests
{
    public class CoreTests
    {
        private class AuthorPlugIn : BusinessLogicPlugIn
        {
            public AuthorPlugIn(IEnvironment Environment) : base(Environment) { }
            public override string Name { get { return "PI.FM.004.Author.BL"; } }
            public override long ClientID { get { return GetBaseClientID("004") + 1; } }
        }

        [Fact]
        public void EnvironmentLoadsConfigurationAndCreatesNamedPlugIn()
        {
            TestEnvironment environment = new TestEnvironment();
            AuthorPlugIn plugIn = new AuthorPlugIn(environment);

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

            Assert.NotEqual("tajne hasło", cipher);
            Assert.Equal("tajne hasło", crypto.Decrypt(cipher));
        }
    }
}
