/*
 * Customer record whose fields are kept in the base object under string keys, read and written
 * through GetValue and SetValue, with an int column holding flag bits.
 */
using System;
using Gemini.Core.BL.Utility;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.QO.N1400.BaseCMS.BL.BO
{
    public class Customer : Base
    {
        /// <summary>
        /// Bits combine, so Locked | Confirmed is stored as 3.
        /// </summary>
        [Flags]
        public enum CustomerFlagsType
        {
            None = 0x00000000,
            Locked = 0x00000001,
            Confirmed = 0x00000002
        }

        /// <summary>
        /// Sets Flags so that a new record stores 0 rather than null.
        /// </summary>
        public Customer(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase) 
        {
            this.Flags = CustomerFlagsType.None;
        }

        public String Forename
        {
            get { return this.GetValue<String>("Forename"); }
            set { this.SetValue<String>("Forename", value); }
        }

        public String Surename
        {
            get { return this.GetValue<String>("Surename"); }
            set { this.SetValue<String>("Surename", value); }
        }

        public String Email
        {
            get { return this.GetValue<String>("Email"); }
            set { this.SetValue<String>("Email", value); }
        }

        public long? UserBID
        {
            get { return this.GetValue<long?>("UserBID"); }
            set { this.SetValue<long?>("UserBID", value); }
        }

        public CustomerFlagsType Flags
        {
            // A null column reads as None, and a stored 3 reads as Locked | Confirmed.
            get { var temp = this.GetValue<int?>("Flags"); return temp == null ? CustomerFlagsType.None : ((CustomerFlagsType)temp.Value); }
            set { this.SetValue<int?>("Flags", (int)value); }
        }
 
        public override String DisplayValue
        {
            get
            {
                // Forename "Ann" with no surname gives "Ann " before Trim, and then "Ann".
                return String.Format("{0} {1}", this.Forename, this.Surename).Trim();
            }
        }
    }
}
