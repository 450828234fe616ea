/*
 * Business object for one customer row. Each property reads and writes a named value through the
 * base class's GetValue/SetValue store, and those names must match the columns registered in
 * DBD.Customer. Flags is stored as a nullable int and exposed as a bit set.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.IS.N1000.BaseCMS.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface;

namespace LORLARIA.IS.N1000.BaseCMS.BL.BO
{
    /// <summary>
    /// Base BaseCMS - Customer
    /// </summary>
    public class Customer : Base
    {
        public Customer(IDBDBase DBDBase)
            : base(DBDBase) 
        {
            // Writes 0 into the store, so a new customer starts with neither Confirmed nor Locked
            // set, which Login treats as not yet allowed in.
            Flags = CustomerFlagsType.None; 
        }

        #region Properties
        /// <summary>
        /// Imie / nazwa
        /// </summary>
        public string Forename
        {
            get { return GetValue<string>("Forename"); }
            set { SetValue<string>("Forename", value); }
        }

        /// <summary>
        /// Nazwisko
        /// </summary>
        public string Surename
        {
            get { return GetValue<string>("Surename"); }
            set { SetValue<string>("Surename", value); }
        }

        /// <summary>
        /// E-mail
        /// </summary>
        public string Email
        {
            get { return GetValue<string>("Email"); }
            set { SetValue<string>("Email", value); }
        }

        /// <summary>
        /// ID użytkownika
        /// </summary>
        public long? UserBID
        {
            get { return GetValue<long?>("UserBID"); }
            set { SetValue<long?>("UserBID", value); }
        }

        public CustomerFlagsType Flags
        {
            get
            {
                // A missing or null stored value reads as None instead of throwing; for example,
                // null gives None and 3 gives Locked | Confirmed.
                int? flags = GetValue<int?>("Flags");
                if (flags.HasValue)
                    return (CustomerFlagsType)flags.Value;
                else
                    return CustomerFlagsType.None;
            }
            set { SetValue<int?>("Flags", (int)value); }
        }
        #endregion

        /// <summary>
        /// String.Format writes null as empty and Trim removes the leftover space, so Forename "X"
        /// with a null Surename displays as "X".
        /// </summary>
        public override string DisplayValue { get { return String.Format("{0} {1}", Forename, Surename).Trim(); } }

        /// <summary>
        /// The values are distinct bits, so they combine: Locked | Confirmed is 3, and a single bit
        /// is tested with a mask, as Login does.
        /// </summary>
        [Flags]
        public enum CustomerFlagsType
        {
            None = 0,
            Locked = 1,
            Confirmed = 2
        }
    }
}
