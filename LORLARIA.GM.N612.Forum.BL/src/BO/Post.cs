/*
 * Holds a forum post record: text, forum, parent and author IDs, plus a flags set and a status,
 * stored as named values through the base GetValue and SetValue. The enum-typed properties convert
 * to and from int on each access and substitute a default when the stored value is null. The
 * constructor writes both defaults, so a new post already carries stored Flags and StatusBID
 * values. The nested Search class carries author, topic and status filters.
 */
using System;

using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using Gemini.Utility;

namespace LORLARIA.GM.N612.Forum.BL.BO
{
    public class Post : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Flags

        /// <summary>
        /// Only None is defined. Values are stored as their int, so any bits combined into this
        /// enum survive the round trip through the Flags property.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0
        }

        #endregion

        #region StatusBID

        public enum StatusType
        {
            None = 0,
            New = 1,
            Waiting = 2,
            Examined = 3,
            Incorrect = 4,
            Published = 5,
            Rejected = 6,
            /// <summary>
            /// All and None are the same value, 0, so once assigned the two cannot be told apart.
            /// </summary>
            All = None,
            /// <summary>
            /// Search filter only, never stored: the posts an anonymous visitor may see, which are
            /// the published ones.
            /// </summary>
            AuthorizedForAnnonymous = 7
        }

        #endregion

        public Post(IDBDBase DBDBase)
            : base(DBDBase)
        {
            // Writing the defaults here stores them in the record instead of relying on the
            // getters' null fallbacks.
            Flags = FlagsType.None;
            StatusBID = StatusType.New;
        }

        #region Properties

        public string Text
        {
            get
            {
                return GetValue<string>("Text");
            }
            set
            {
                SetValue<string>("Text", value);
            }
        }

        public Nullable<long> ForumID
        {
            get
            {
                return GetValue<Nullable<long>>("ForumID");
            }
            set
            {
                SetValue<Nullable<long>>("ForumID", value);
            }
        }

        public Nullable<long> ParentID
        {
            get
            {
                return GetValue<Nullable<long>>("ParentID");
            }
            set
            {
                SetValue<Nullable<long>>("ParentID", value);
            }
        }

        public Nullable<long> AuthorID
        {
            get
            {
                return GetValue<Nullable<long>>("AuthorID");
            }
            set
            {
                SetValue<Nullable<long>>("AuthorID", value);
            }
        }

        public FlagsType Flags
        {
            get
            {
                Nullable<int> Value = GetValue<Nullable<int>>("Flags");
                // A null stored value reads as None. Any other int is cast without checking it
                // against the defined members.
                if (Value.HasValue) return (FlagsType) Value.Value;
                else return FlagsType.None;
            }
            set
            {
                SetValue<int>("Flags", (int) value);
            }
        }

        public StatusType StatusBID
        {
            get
            {
                Nullable<int> Value = GetValue<Nullable<int>>("StatusBID");
                // Null reads as New, matching the constructor default. A stored int outside the
                // enum, such as 9, is still cast and returned as (StatusType)9.
                if (Value.HasValue) return (StatusType) Value.Value;
                else return StatusType.New;
            }
            set
            {
                SetValue<int>("StatusBID", (int) value);
            }
        }

        #endregion
        #region Search

        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            /// <summary>
            /// Each backing field sits above the other property: _authorID backs AuthorID below,
            /// and _topicID backs TopicID above.
            /// </summary>
            private Nullable<long> _authorID = null;
            public Nullable<long> TopicID
            {
                get
                {
                    return _topicID;
                }
                set
                {
                    _topicID = value;
                }
            }
            private Nullable<long> _topicID = null;
            public Nullable<long> AuthorID
            {
                get
                {
                    return this._authorID;
                }
                set
                {
                    this._authorID = value;
                }
            }

            private StatusType _statusType;
            public StatusType StatusType
            {
                get
                {
                    return _statusType;
                }
                set
                {
                    _statusType = value;
                }
            }
        }

        #endregion
    }
}
