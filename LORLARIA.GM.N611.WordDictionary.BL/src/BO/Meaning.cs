/*
 * Holds one meaning row as a business object. Each property reads and writes a named value through
 * the Base GetValue/SetValue store, using the same keys WordID, ISO639_3, StatusBID and Flags that
 * DBD.Meaning registers. DAL.Meaning returns lists of these objects for a given word.
 */
using System;
using System.Collections.Generic;
using LORLARIA.GM.N611.WordDictionary.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.GM.N611.WordDictionary.BL.BO
{
    /// <summary>
    /// Business logic objek pro tabulku PIGM611_Meaning
    /// </summary>
    public class Meaning : Base
    {
        [Flags]
        public enum FlagsType
        {
            None = 0
        }

        /// <summary>
        /// New instances start with Flags and StatusBID set to None (0), so both values are written
        /// as 0 rather than left unset before the object is filled.
        /// </summary>
        public Meaning(IDBDBase DBDBase)
            : base(DBDBase)
        {
            Flags = FlagsType.None;
            StatusBID = Dictionary.Status.Meaning.StatusType.None;
        }

        /// <summary>
        /// ID slova
        /// </summary>
        public long? WordID
        {
            get { return GetValue<long?>("WordID"); }
            set { SetValue<long?>("WordID", value); }
        }

        /// <summary>
        /// Ciselny kod jazyka podle ISO 639-3
        /// </summary>
        public string ISO639_3
        {
            get { return GetValue<string>("ISO639_3"); }
            set { SetValue<string>("ISO639_3", value); }
        }

        public FlagsType Flags
        {
            get 
            {
                // A missing Flags value reads back as None. A stored int is cast without any check
                // that it is a defined flag.
                int? _flags = GetValue<int?>("Flags");
                return _flags.HasValue ? (FlagsType)_flags.Value : FlagsType.None; 
            }
            set { SetValue<int>("Flags", (int)value); }
        }

        public Dictionary.Status.Meaning.StatusType StatusBID
        {
            get 
            {
                // Uses the same null-to-None fallback as Flags. For example, a stored 3 returns
                // StatusType.Waiting, and a stored 42 comes back as (StatusType)42.
                int? _statusBID = GetValue<int?>("StatusBID");
                return _statusBID.HasValue ? (Dictionary.Status.Meaning.StatusType)_statusBID.Value : Dictionary.Status.Meaning.StatusType.None;
            }
            set { SetValue<int?>("StatusBID", (int)value); }
        }
    }
}
