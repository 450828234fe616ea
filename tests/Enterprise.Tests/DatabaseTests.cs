/*
 * Drives the plug-ins through TestEnvironment against the live database: user create, restore,
 * update, remove and count; the seeded administrator's login and the record a failed login leaves;
 * sessions seen from a second environment; the change log's day file; authors; and per-client
 * variables. Each test builds its own TestEnvironment, and names get a GUID suffix, so tests can
 * run against a database that already holds rows from other tests or runs.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N004.Author.BL;
using LORLARIA.FM.N005.VariableRepository.BL;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The plug-ins over the configured MSSQL driver, against the SQL Server stand-in on 127.0.0.1:1433
    /// and the database that database/create.sh loads (as .ci/run starts them).
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Appends the first 12 of the 32 hex digits of a hyphen-free GUID, so "jan" becomes a
        /// 15-character login.
        /// </summary>
        private static string Unique(string Prefix)
        {
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        [Fact]
        public void DriverCreatesRestoresUpdatesRemovesAndCountsRows()
        {
            LORLARIA.FM.N001.Account.BL.Account account = new TestEnvironment().Account;
            // The count is taken first so the later checks compare against it rather than against
            // a fixed number, because other tests add users.
            int count = account.User.Count();
            User user = account.User.New();
            user.Name = "Jan";
            user.Surname = "Kowalski";
            user.Login = Unique("jan");
            // Built from the unique login, so the address is unique as well.
            user.Email = user.Login + "@test.example";
            // The non-ASCII character checks that the password comes back unchanged.
            user.Password = "tajne hasło";

            Assert.True(account.User.Save(user).Success);
            // Saving a new user gives it its database ID, which RestoreByID and Remove use
            // afterwards.
            Assert.True(user.ID > 0);
            Assert.Equal(count + 1, account.User.Count());
            User restored = account.User.RestoreByID(user.ID);
            Assert.Equal(user.Login, restored.Login);
            Assert.Equal("tajne hasło", restored.Password);

            // Saving an object that already has an ID updates the same row, so the final count
            // still returns to the starting one.
            restored.Surname = "Nowak";
            Assert.True(account.User.Save(restored).Success);
            Assert.Equal("Nowak", account.User.RestoreByID(user.ID).Surname);

            Assert.True(account.User.Remove(restored, null).Success);
            // After removal, RestoreByID gives null rather than throwing.
            Assert.Null(account.User.RestoreByID(user.ID));
            Assert.Equal(count, account.User.Count());
        }

        [Fact]
        public void SeededAdministratorLogsInAndAWrongPasswordIsRefusedAndRecorded()
        {
            TestEnvironment environment = new TestEnvironment();

            // Login returns whether it succeeded and sets environment.User to the logged-in user.
            Assert.True(environment.Login("admin", "admin"));
            Assert.Equal("Administrator System", environment.User.DisplayName);
            Assert.Equal(1, environment.User.GroupEnumID);
            Assert.Equal(2, environment.Account.Group.RestoreAnonymouUser().EnumID);

            Assert.False(environment.Login("admin", "wrong"));
            // A failed login clears User even though this environment had logged in successfully a
            // moment before.
            Assert.Null(environment.User);
            User admin = environment.Account.User.View.RestoreByLoginOrEmail("admin");
            Assert.True(admin.CountLogin > 0);
            // The failed attempt comes after the successful one, so its timestamp is not earlier.
            Assert.True(admin.DateLastInvalidLogin >= admin.DateLastLogin);
            // Reads the attempt table directly over the driver's configured connection string,
            // because the check is on a raw row.
            using (SqlConnection connection = new SqlConnection(environment.DriverConfig["MSSQL"].Params["connectionString"].Value))
            {
                // Takes the newest attempt for this login by highest ID, which is the failed one
                // just made.
                SqlCommand command = new SqlCommand("SELECT \"Success\", \"UserID\", \"Password\" FROM \"PIFM001_LoginAttempt\" WHERE \"Login\" = @Login ORDER BY \"ID\" DESC LIMIT 1", connection);
                command.Parameters.AddWithValue("@Login", "admin");
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.False(reader.GetBoolean(0));
                    Assert.True(reader.IsDBNull(1));
                    // The failed attempt is stored with Success false and with neither a user ID
                    // nor the typed password.
                    Assert.True(reader.IsDBNull(2));
                }
            }
        }

        [Fact]
        public void LoginCreatesASessionThatIsCheckedAndClosed()
        {
            TestEnvironment environment = new TestEnvironment();
            Assert.True(environment.Login("admin", "admin"));
            ISession session = environment.SessionManager.Current;
            // A separate environment has its own session manager, so finding the session there
            // shows it was stored, not only held in memory.
            ISessionManager other = new TestEnvironment().SessionManager;

            ISession stored = other.Get(session.UID);
            Assert.Equal(session.ID, stored.ID);
            Assert.True(other.IsValid(stored));

            environment.SessionManager.Close(session);
            Assert.False(environment.SessionManager.IsValid(session));
            // After Close, the session is invalid in the first manager and no longer found by UID
            // in the second.
            Assert.Null(other.Get(session.UID));
        }

        [Fact]
        public void ChangeLogWritesTheNewObjectToTheDayFile()
        {
            string directory = Unique("log");
            XmlNode config = TestEnvironment.LoadConfig();
            XmlNode log = config.SelectSingleNode("bls/bl[@name='LORLARIA.FM.002.ChangeLog.BL']/params");
            log.SelectSingleNode("param[@name='enabled']/@value").Value = "1";
            // The config copy is edited before the environment is built from it, so the change log
            // starts enabled and writes into a directory unique to this run.
            log.SelectSingleNode("param[@name='directory']/@value").Value = "\\" + directory + "\\";
            TestEnvironment environment = new TestEnvironment(config);
            LORLARIA.FM.N004.Author.BL.BO.Author author = new Author(environment).New();
            author.Name = "Autor zmian";

            environment.ChangeLog.Create(author, null);

            // The configured directory is resolved under TestEnvironment.Directory, in its
            // Enterprise folder.
            string path = Path.Combine(TestEnvironment.Directory, "Enterprise", directory);
            // Assert.Single demands exactly one *.log file, the day's file.
            string text = File.ReadAllText(Assert.Single(Directory.GetFiles(path, "*.log")));
            // The directory is deleted before the text is checked, so a failing assertion still
            // leaves nothing behind.
            Directory.Delete(path, true);
            Assert.Contains("Object : Author", text);
            Assert.Contains("Value: Autor zmian", text);
        }

        [Fact]
        public void AuthorIsSavedAndRestored()
        {
            Author plugIn = new Author(new TestEnvironment());
            LORLARIA.FM.N004.Author.BL.BO.Author author = plugIn.New();
            author.Name = Unique("Autor ");
            author.Signature = "A.A.";

            // Create returns success and gives the author the ID that Restore reads back.
            Assert.True(plugIn.Create(author));
            LORLARIA.FM.N004.Author.BL.BO.Author restored = plugIn.Restore(author.ID);
            Assert.Equal(author.Name, restored.Name);
            Assert.Equal("A.A.", restored.Signature);
        }

        [Fact]
        public void TypedVariableIsKeptPerClient()
        {
            VariableRepository repository = new VariableRepository(new TestEnvironment());
            string name = Unique("PageSize");

            // The (int?) cast selects the typed overload. Each value is kept under the pair of
            // name and client number.
            Assert.True(repository.Set(name, 1001, (int?)20));
            Assert.True(repository.Set(name, 4001, (int?)50));
            // A second Set for the same name and client replaces 20 with 25; client 4001 keeps 50.
            Assert.True(repository.Set(name, 1001, (int?)25));

            Assert.Equal(25, repository.GetInt(name, 1001));
            Assert.Equal(50, repository.GetInt(name, 4001));
            // A client that never set the name gets null, not zero.
            Assert.Null(repository.GetInt(name, 5001));
        }

        [Fact]
        public void TextVariableIsStoredAsGivenAndCleared()
        {
            VariableRepository repository = new VariableRepository(new TestEnvironment());
            string name = Unique("Footer");

            Assert.True(repository.Set(name, 1001, "Stopka"));
            // The trailing space is kept, so values are not trimmed on storing.
            Assert.True(repository.Set(name, 1001, "Stopka "));
            Assert.Equal("Stopka ", repository.GetString(name, 1001));
            // Setting null clears the value, and GetString then returns null.
            Assert.True(repository.Set(name, 1001, (string)null));
            Assert.Null(repository.GetString(name, 1001));
        }
    }
}
