/*
 * Reads the internal table descriptions of the Author and User types by reflection and checks the
 * stored procedure commands they build. The Author test fixes each command's name and the order of
 * its parameters. The User test checks the encrypted Password column in both Create and Update: it
 * must carry its crypt name and a binary type, while Login carries no crypt name.
 */
using System.Data;
using System.Linq;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Xunit;

namespace Enterprise.Tests
{
    public class DBDTests
    {
        /// <summary>
        /// The table descriptions are internal; the data layer reaches each through its static DBD.
        /// </summary>
        private static IDBD<T> GetDBD<T>(string TypeName) where T : Gemini.Core.BL.Interface.BO.IBase
        {
            // Finds the type by full name in the assembly that holds Commands and reads its static
            // DBD property with a null target. A wrong name makes GetType return null, so
            // GetProperty then throws NullReferenceException.
            return (IDBD<T>)typeof(Commands).Assembly.GetType(TypeName).GetProperty("DBD").GetValue(null, null);
        }

        private static string[] Names(ICommand Command)
        {
            return Command.Select(p => p.Name).ToArray();
        }

        [Fact]
        public void StandardCommandsTakeTheirParametersFromTheTableProperties()
        {
            IDBD<LORLARIA.FM.N004.Author.BL.BO.Author> dbd = GetDBD<LORLARIA.FM.N004.Author.BL.BO.Author>("LORLARIA.FM.N004.Author.BL.DBD.Author");

            ICommand create = dbd.GetCommand((int)Commands.Create);
            Assert.Equal("PIFM004_Author_Create", create.CommandText);
            // Order matters, not just the set of names. Create lists the columns, then the create
            // and edit audit fields and Archived, and ends with ReturnValue, which ResultParam
            // exposes as the return value.
            Assert.Equal(new[] { "Name", "Signature", "UserID", "Flags", "CreateUser", "CreateDate", "EditUser", "EditDate", "Archived", "ReturnValue" }, Names(create));
            Assert.Equal(ParameterDirection.ReturnValue, create.ResultParam.ParameterDirection);

            ICommand update = dbd.GetCommand((int)Commands.Update);
            Assert.Equal("PIFM004_Author_Update", update.CommandText);
            Assert.Equal(new[] { "Name", "Signature", "UserID", "Flags", "ID", "EditUser", "EditDate", "Archived", "ReturnValue" }, Names(update));

            ICommand remove = dbd.GetCommand((int)Commands.Remove);
            Assert.Equal("PIFM004_Author_Remove", remove.CommandText);
            Assert.Equal(new[] { "ID", "EditUser", "EditDate", "ReturnValue" }, Names(remove));
        }

        [Fact]
        public void EncryptedColumnKeepsItsCryptNameInTheSaveParameters()
        {
            IDBD<LORLARIA.FM.N001.Account.BL.BO.User> dbd = GetDBD<LORLARIA.FM.N001.Account.BL.BO.User>("LORLARIA.FM.N001.Account.BL.DBD.User");

            foreach (Commands command in new[] { Commands.Create, Commands.Update })
            {
                IParam password = dbd.GetCommand((int)command)["Password"];
                Assert.Equal("G_CRYPT", password.CryptName);
                Assert.Equal(SqlTypes.VarBinary, password.ParamType);
                Assert.Null(dbd.GetCommand((int)command)["Login"].CryptName);
            }
        }
    }
}
