/*
 * Holds one e-mail record as named values: each property reads or writes, through the base
 * GetValue and SetValue, the column whose name matches the DBD's Address and ClientID.
 */
namespace LORLARIA.FM.N007.Email.BL.BO
{
    /// <summary>
    /// E-mail address of one client (table PIFM007_Email).
    /// </summary>
    public class Email : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Email(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        { }

        public string Address
        {
            get { return GetValue<string>("Address"); }
            set { SetValue("Address", value); }
        }

        public long? ClientID
        {
            get { return GetValue<long?>("ClientID"); }
            set { SetValue("ClientID", value); }
        }
    }
}
