/*
 * Forum business object whose fields are read and written through the base class's GetValue and
 * SetValue under string keys, so the properties hold no state of their own. Flags packs bit
 * options into one stored integer and reads a missing value as None. The nested Search class is a
 * plain holder of optional filter criteria with its own backing fields, kept apart from the stored
 * values.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N612.Forum.BL.BO
{
    public class Forum : Base
    {
        public Forum(IDBDBase DBDBase)
            : base(DBDBase)
        {
            // Writing None here stores 0, so a new forum has a Flags value rather than a missing
            // one.
            Flags = FlagsType.None;
        }

        #region Properties

        public string Name
        {
            // Getter and setter must use the same key; a mismatch would write one value and read
            // another.
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }

        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue<string>("Description", value); }
        }

        public long? ParentID
        {
            get { return GetValue<long?>("ParentID"); }
            set { SetValue<long?>("ParentID", value); }
        }

        public long? AuthorID
        {
            get { return GetValue<long?>("AuthorID"); }
            set { SetValue<long?>("AuthorID", value); }
        }

        public int? Order
        {
            get { return GetValue<int?>("Order"); }
            set { SetValue<int?>("Order", value); }
        }

        #endregion

        #region ForumElementID

        public long? ForumElementID
        {
            get { return GetValue<long?>("ForumElementID"); }
            set { SetValue<long?>("ForumElementID", value); }
        }

        #endregion

        #region Flags

        /// <summary>
        /// Values are bits that combine; for example IsClosed plus CannotAddTopics is 1 | 2 = 3.
        /// Closed is another name for IsClosed and Default another name for None, so each pair is
        /// equal and cannot be told apart.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0,
            IsClosed = 1,
            CannotAddTopics = 2,
            Closed = IsClosed, Default = None
        }

        public FlagsType Flags
        {
            get
            {
                // Read as a nullable int because the stored value may be absent; absence maps to
                // None, while a set value is cast back, so a stored 3 returns IsClosed |
                // CannotAddTopics.
                int? Value1 = GetValue<int?>("Flags");
                if (Value1.HasValue)
                    return (FlagsType)Value1.Value;
                else
                    return FlagsType.None;
            }
            set { SetValue<int>("Flags", (int)value); }
        }

        #endregion
        
        #region ISO639_3

        public string ISO639_3
        {
            get { return GetValue<string>("ISO639_3"); }
            set { SetValue<string>("ISO639_3", value); }
        }

        #endregion

        #region IsTopic

        public bool? IsTopic
        {
            get { return GetValue<bool?>("IsTopic"); }
            set { SetValue<bool?>("IsTopic", value); }
        }

        #endregion




        #region IsVisible

        public bool? IsVisible
        {
            get { return GetValue<bool?>("IsVisible"); }
            set { SetValue<bool?>("IsVisible", value); }
        }

        #endregion

        #region Search

        public class Search : Base.Search
        {
            #region Properties

            /// <summary>
            /// Each criterion starts as null, which keeps an unset filter distinct from an explicit
            /// false or ID.
            /// </summary>
            private long? _forumID = null;

            public long? ForumID
            {
                get { return _forumID; }
                set { _forumID = value; }
            }

            private bool? _isVisible = null;

            public bool? IsVisible
            {
                get { return _isVisible; }
                set { _isVisible = value; }
            }

            private bool? _isTopic = null;

            public bool? IsTopic
            {
                get { return _isTopic; }
                set { _isTopic = value; }
            }

            #endregion
        }

        #endregion
    }
}
