/*
 * Business object linking an FTP file to an object of a given client, with a counter. Each
 * property stores its value under a fixed key in the base value store. CreateContext in the FTP
 * plug-in fills FTPFileID, ObjectID and ClientID and leaves Counter unset.
 */
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;

using LORLARIA.FM.N000.Base.BL.BO;


namespace LORLARIA.CM.N214.FTP.BL.BO
{
    public class FTPFile_Object : Base
    {
        #region Constructor

        public FTPFile_Object(IDBDBase DBDBase) :
            base(DBDBase) { }

        #endregion

        #region Property

        public long? FTPFileID
        {
            get { return GetValue<long?>("FTPFileID"); }
            set { SetValue<long?>("FTPFileID", value); }
        }

        public long? ObjectID
        {
            get { return GetValue<long?>("ObjectID"); }
            set { SetValue<long?>("ObjectID", value); }
        }

        public long? ClientID
        {
            get { return GetValue<long?>("ClientID"); }
            set { SetValue<long?>("ClientID", value); }
        }
        public int? Counter
        {
            get { return GetValue<int?>("Counter"); }
            set { SetValue<int?>("Counter", value); }
        }

        #endregion
    }
}
