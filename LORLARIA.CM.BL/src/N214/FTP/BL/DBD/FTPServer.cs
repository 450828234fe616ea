/*
 * Defines the FTP server table: its name, its columns, and a private property type for the
 * password column. Name, Address, Port, Username, Password and HttpAccess are passed true as a
 * third argument, while Path and Flags are not. The password uses its own property class, which
 * carries a crypt name.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.BO;

namespace LORLARIA.CM.N214.FTP.BL.DBD
{
    internal class FTPServer : BaseTable<BO.FTPServer>
    {
        private static FTPServer _factory = null;
        public static FTPServer DBD
        {
            get
            {
                if (null == _factory) _factory = new FTPServer();
                return FTPServer._factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PICM214_FTPServer";

        }

        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name", true));
            Add(new StringProperty("Address", "Address", true));
            Add(new IntProperty("Port", "Port", true));
            Add(new StringProperty("Username", "Username", true));
            // Stored in a VarBinary column; the G_CRYPT name is handed to the base property as
            // given.
            Add(new StringCryptProperty("Password", "Password", true, "G_CRYPT"));
            Add(new StringProperty("Path", "Path"));
            Add(new StringProperty("HttpAccess", "HttpAccess", true));
            Add(new IntProperty("Flags", "Flags"));
        }
       
        /// <summary>
        /// Reprezentuje pole szyfrowane w taki sposob ze nie sprawdza zadnych warunków
        /// </summary>
        private class StringCryptProperty : DBDProperty
        {
            public StringCryptProperty(string PropertyName, string ColumnName, string CryptName) :
                this(PropertyName, ColumnName, false, CryptName) { }

            public StringCryptProperty(string PropertyName, string ColumnName, bool Required, string CryptName) :
                base(PropertyName, PropertyTypes.String, ColumnName, SqlTypes.VarBinary, false, false, Required, Required, false, CryptName) { }

            public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
            {
                // No description is produced because this validation always succeeds.
                DBDPropertyValidationDescription = null;
                return true;
            }
        }
    }
}
