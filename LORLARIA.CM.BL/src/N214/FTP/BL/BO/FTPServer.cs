/*
 * Business object for an FTP server entry. Each property reads or writes the column of the same
 * name through GetValue and SetValue: Name, Address, Port, Username, Password, Path, HttpAccess
 * and Flags. Port and Flags are nullable ints, so an unset column comes back as null. Flags stays
 * a raw int here, with no enum.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.CM.N214.FTP.BL.BO
{
    public class FTPServer : Base
    {
        public FTPServer(IDBDBase DBDBase) : base(DBDBase) { }

        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        public string Address
        {
            get { return GetValue<string>("Address"); }
            set { SetValue("Address", value); }
        }

        public int? Port
        {
            get { return GetValue<int?>("Port"); }
            set { SetValue("Port", value); }
        }

        public string Username
        {
            get { return GetValue<string>("Username"); }
            set { SetValue("Username", value); }
        }
        
        public string Password
        {
            get { return GetValue<string>("Password"); }
            set { SetValue("Password", value); }
        }

        public string Path
        {
            get { return GetValue<string>("Path"); }
            set { SetValue("Path", value); }
        }

        public String HttpAccess
        {
            get { return GetValue<string>("HttpAccess"); }
            set { SetValue("HttpAccess", value); }
        }

        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue("Flags", value); }
        }
    }
}
