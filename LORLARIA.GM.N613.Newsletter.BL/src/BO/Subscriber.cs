/*
 * Business object for one subscriber row: each property reads or writes a named value held by the
 * base class, and those names are the columns the DBD Subscriber class registers. A new instance
 * starts with the New flag, and Flags is stored as an integer.
 */
using System;

using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.BO
{
    public class Subscriber : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Subscriber(IDBDBase DBDBase)
            : base(DBDBase) 
        {
            this.Flags = FlagsType.New;
        }

        public long? EmailBID
        {
            get { return this.GetValue<long?>("EmailBID"); }
            set { this.SetValue<long?>("EmailBID", value); }
        }

        public long? IPBID
        {
            get { return this.GetValue<long?>("IPBID"); }
            set { this.SetValue<long?>("IPBID", value); }
        }

        public FlagsType Flags
        {
            get 
            {
                // A missing value reads as None instead of failing the cast.
                int? val = this.GetValue<int?>("Flags");
                if (val.HasValue) return (FlagsType)val.Value;
                return FlagsType.None;
            }
            set { this.SetValue<int>("Flags", (int)value); }
        }

        public long? UserBID
        {
            get { return this.GetValue<long?>("UserBID"); }
            set { this.SetValue<long?>("UserBID", value); }
        }

        [Flags]
        public enum FlagsType
        {
            None = 0,
            New = 1,
            Confirmed = 2,
        }
    }
}
