/*
 * A view object for static page records. Its properties read and write named values through the
 * base GetValue/SetValue store. StatusID and Flags are stored as Int32 and converted to and from
 * the StaticPage enums, with a null stored value read as None. The nested Search class holds
 * filter criteria for these views. Its criteria start as null, except status and flags, which
 * start at None, and PublishDate, which is created on first read so reading it does not return
 * null.
 */
using System;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.BL.BO
{
    public class StaticPageView : Base
    {
        public StaticPageView(IDBDBase DBDBase)
            :
            base(DBDBase)
        {
        }
        
        public Int64? ClientID
        {
            get { return GetValue<Int64?>("ClientID"); }
            set { SetValue("ClientID", value); }
        }
        
        public BO.StaticPage.StatusType StatusID
        {
            get 
            { 
                // The stored value is a nullable Int32, and null maps to StatusType.None. Any
                // stored number is cast as is, so 5 becomes (StatusType)5 whether or not such a
                // member is declared.
                Int32? Value = GetValue<Int32?>("StatusID");
                if (Value.HasValue)
                {
                    return (BO.StaticPage.StatusType)Value.Value;
                }
                return BO.StaticPage.StatusType.None;
            }
            // The setter always stores an Int32. The getter's null branch is reached only for
            // values that were never set or were loaded as null.
            set { SetValue("StatusID", (Int32)value); }
        }
        
        public Int64? AuthorID
        {
            get { return GetValue<Int64?>("AuthorID"); }
            set { SetValue("AuthorID", value); }
        }
        
        public String ISO639_3
        {
            get { return GetValue<String>("ISO639_3"); }
            set { SetValue("ISO639_3", value); }
        }
        
        public String Title
        {
            get { return GetValue<String>("Title"); }
            set { SetValue("Title", value); }
        }
        
        public BO.StaticPage.FlagsType Flags
        {
            get 
            { 
                // Same conversion as StatusID: a null stored value reads as FlagsType.None, and
                // any other number is cast directly.
                Int32? Value = GetValue<Int32?>("Flags");
                if (Value.HasValue)
                {
                    return (BO.StaticPage.FlagsType)Value.Value;
                }
                return BO.StaticPage.FlagsType.None;
            }
            set { SetValue("Flags", (Int32)value); }
        }
        
        public Boolean? IsValid
        {
            get { return GetValue<Boolean?>("IsValid"); }
            set { SetValue("IsValid", value); }
        }
        
        public DateTime? CreateDate
        {
            get { return GetValue<DateTime?>("CreateDate"); }
            set { SetValue("CreateDate", value); }
        }
        
        public Int64? CreateUser
        {
            get { return GetValue<Int64?>("CreateUser"); }
            set { SetValue("CreateUser", value); }
        }
        
        public DateTime? EditDate
        {
            get { return GetValue<DateTime?>("EditDate"); }
            set { SetValue("EditDate", value); }
        }

        public Int64? EditUser
        {
            get { return GetValue<Int64?>("EditUser"); }
            set { SetValue("EditUser", value); }
        }

        /// <summary>
        /// "new" hides the inherited Search type. Code that names StaticPageView.Search gets these
        /// extra criteria and still inherits the base criteria.
        /// </summary>
        public new class Search : FM.N000.Base.BL.BO.Base.Search
        {
            private Int64? _authorID = null;
            private Int64? _clientID = null;
            private String _title  = null;
            private String _text = null;
            private String _ISO639_3 = null;
            /// <summary>
            /// Status and flags start as None, not null, unlike the other criteria, so a fresh
            /// Search already carries a value for them.
            /// </summary>
            private StaticPage.StatusType? _statusID = StaticPage.StatusType.None;
            private StaticPage.FlagsType? _flags = StaticPage.FlagsType.None;
            private DateRange _publishDate = null;            

            public String Title
            {
                get { return _title; }
                set { _title = value; }
            }

            public String Text
            {
                get { return _text; }
                set { _text = value; }
            }

            public String ISO639_3
            {
                get { return _ISO639_3; }
                set { _ISO639_3 = value; }
            }

            public Int64? AuthorID
            {
                get { return _authorID; }
                set { _authorID = value; }
            }

            public Int64? ClientID
            {
                get { return _clientID; }
                set { _clientID = value; }
            }
            
            public StaticPage.StatusType? StatusID
            {
                get { return _statusID; }
                set { _statusID = value; }
            }

            public StaticPage.FlagsType? Flags
            {
                get { return _flags; }
                set { _flags = value; }
            }

            public DateRange PublishDate
            {
                get 
                {
                    // The range is created on demand, so reading never returns null. If the setter
                    // stored null, the next read creates a new empty range.
                    if (_publishDate == null)
                    {
                        _publishDate = new DateRange();
                    }
                    return _publishDate; 
                }
                set { _publishDate = value; }
            }

        }
    }
}
