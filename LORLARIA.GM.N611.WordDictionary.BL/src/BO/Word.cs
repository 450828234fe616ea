/*
 * Business object for a word row, plus the Search criteria object that DAL.Word.Restore copies
 * field by field into stored-procedure parameters. Properties read and write values by key through
 * the Base store. Value normalizes text on write, and Flags and StatusBID convert between stored
 * ints and the enums.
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
    /// Business logic objek pro tabulku PIGM611_Word
    /// </summary>
    public class Word : Base
    {
        [Flags]
        public enum FlagsType
        {
            None = 0
        }

        /// <summary>
        /// Plain holder of filter values. It adds word text, language, delimited BID text and the
        /// NotInDelimited switch to the date, user and Top filters of the base Search, and
        /// DAL.Word.Restore copies each one into a command parameter.
        /// </summary>
        public class Search
            : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            
            private string _word;
            public string Word
            {
                get { return _word; }
                set { _word = value; }
            }

            private ILanguageDescription _ISO639_3;
            /// <summary>
            /// Only the ISO639_3 code of this description is sent. A null description sends a null
            /// language parameter.
            /// </summary>
            public ILanguageDescription ISO639_3
            {
                get { return _ISO639_3; }
                set { _ISO639_3 = value; }
            }

            private string _WordBIDDelimited;
            public string WordBIDDelimited
            {
                get { return _WordBIDDelimited; }
                set { _WordBIDDelimited = value; }
            }

            private bool _notInDelimited;
            public bool NotInDelimited
            {
                get { return _notInDelimited; }
                set { _notInDelimited = value; }
            }
        }

        public Word(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        /// <summary>
        /// BID slova
        /// </summary>
        public long? BID
        {
            get { return GetValue<long?>("BID"); }
            set { SetValue<long?>("BID", value); }
        }

        /// <summary>
        /// Ciselny kod jazyka podle ISO 639-3
        /// </summary>
        public string ISO639_3
        {
            get { return GetValue<string>("ISO639_3"); }
            set { SetValue<string>("ISO639_3", value); }
        }

        /// <summary>
        /// Slovo
        /// </summary>
        public string Value
        {
            get { return GetValue<string>("Value"); }
            // Null or empty input is stored as null, and anything else is trimmed. For example, "
            // cat " stores "cat", while "   " is not empty, so it trims to an empty string and
            // stores that.
            set { SetValue<string>("Value", string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// BID prirazeni autora slova.
        /// </summary>
        public long? AuthorBID
        {
            get { return GetValue<long?>("AuthorBID"); }
            set { SetValue<long?>("AuthorBID", value); }
        }

        public FlagsType Flags
        {
            get
            {
                int? _flags = GetValue<int?>("Flags");
                return _flags.HasValue ? (FlagsType)_flags.Value : FlagsType.None;
            }
            set { SetValue<int>("Flags", (int)value); }
        }

        public Dictionary.Status.Word.StatusType StatusBID
        {
            // Unlike Meaning.StatusBID, this getter has no None fallback. The stored value must be
            // present, because Nullable.Value throws InvalidOperationException when it is null.
            get { return (Dictionary.Status.Word.StatusType)GetValue<int?>("StatusBID").Value; }
            set { SetValue<int?>("StatusBID", (int)value); }
        }
    }
}
