/*
 * Wraps a forum for display, together with a post count fixed at construction, and passes the
 * name, dates and author through. Name writes back to the wrapped forum, so edits made through the
 * view change the source object.
 */
using System;

using Gemini.Utility.Collections;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.ForumStructureView
{
    using Forum = LORLARIA.GM.N612.Forum.BL.BO.Forum;

    public class ForumStructureView
    {
        private Forum _source = null;
        private int _postCount = 0;
        private AutoDictionary<Nullable<long>, string> _authorAutoDictionary = null;
        private string _author;

        public ForumStructureView(Forum Forum, int PostCount, AutoDictionary<Nullable<long>, string> AuthorAutoDictionary)
        {
            this._source = Forum;
            // PostCount is a snapshot and is not refreshed if the number of posts changes later.
            this._postCount = PostCount;
            this._authorAutoDictionary = AuthorAutoDictionary;
        }

        public Forum Source
        {
            get
            {
                return this._source;
            }
        }

        public string Name
        {
            get
            {
                return _source.Name;
            }
            set
            {
                _source.Name = value;
            }
        }

        public int PostCount
        {
            get
            {
                return _postCount;
            }
        }

        public Nullable<DateTime> CreateDate
        {
            get
            {
                return _source.Extension.CreateDate;
            }
        }

        public Nullable<DateTime> EditDate
        {
            get
            {
                return _source.Extension.EditDate;
            }
        }

        public string Author
        {
            get
            {
                if (_author == null)
                {
                    // The shared AutoDictionary resolves the author ID to a name. The first call
                    // stores the result, and storing an empty string for a null result keeps later
                    // calls from repeating the lookup.
                    _author = _authorAutoDictionary.Restore(_source.AuthorID);
                    if (_author == null) _author = string.Empty;
                }

                return _author;
            }
        }
    }
}
