/*
 * Holds per-author forum details: counts of posts, helps and warnings, a certificate, a FromWhere
 * string and a flags value, each stored under a key of the same name through the base GetValue and
 * SetValue. AuthorID ties a record to its author, and the DAL class of the same name restores one
 * record by that key.
 */
using System;

using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.BO
{
    public class ForumUserDetails : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public ForumUserDetails(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        #region Properties

        /// <summary>
        /// This is the key that RestoreForumUserDetailsByAuthorID in the DAL layer fills as its
        /// only parameter.
        /// </summary>
        public long? AuthorID
        {
            get
            {
                return GetValue<long?>("AuthorID");
            }
            set
            {
                SetValue<long?>("AuthorID", value);
            }
        }

        public int? PostsNumber
        {
            get
            {
                return GetValue<int?>("PostsNumber");
            }
            set
            {
                SetValue<int?>("PostsNumber", value);
            }
        }

        public int? HelpsNumber
        {
            get
            {
                return GetValue<int?>("HelpsNumber");
            }
            set
            {
                SetValue<int?>("HelpsNumber", value);
            }
        }

        public int? WarningsNumber
        {
            get
            {
                return GetValue<int?>("WarningsNumber");
            }
            set
            {
                SetValue<int?>("WarningsNumber", value);
            }
        }

        public string Certificate
        {
            get
            {
                return GetValue<string>("Certificate");
            }
            set
            {
                SetValue<string>("Certificate", value);
            }
        }

        public string FromWhere
        {
            get
            {
                return GetValue<string>("FromWhere");
            }
            set
            {
                SetValue<string>("FromWhere", value);
            }
        }

        /// <summary>
        /// Kept as a raw int?, unlike Post.Flags, which wraps its value in an enum; no enum mapping
        /// or default is applied here.
        /// </summary>
        public int? Flags
        {
            get
            {
                return GetValue<int?>("Flags");
            }
            set
            {
                SetValue<int?>("Flags", value);
            }
        }
        #endregion
    }
}
