/*
 * Wraps a post for display. It exposes the status as text, the creation date, a shortened
 * plain-text excerpt, and an author name looked up lazily in a shared AutoDictionary keyed by
 * author ID.
 */
using System;

using Gemini.Utility.Collections;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.ForumPostView
{
    public class ForumPostView
    {
        private Post _source = null;
        private AutoDictionary<Nullable<long>, string> _authorAutoDictionary = null;
        private string _author;

        public ForumPostView(Post Post, AutoDictionary<Nullable<long>, string> AuthorAutoDictionary)
        {
            this._source = Post;
            this._authorAutoDictionary = AuthorAutoDictionary;
        }

        public Post Source
        {
            get
            {
                return this._source;
            }
        }

        public string Text
        {
            get
            {
                string Prefix = null;
                try
                {
                    Prefix = Gemini.Utility.Normalize.HTML_PlainText(Gemini.Utility.Normalize.HTML_NBSP(_source.Text));
                }
                catch
                {
                    // Any exception from normalization falls back to the raw text. If that is also
                    // null, the Length access below throws.
                    Prefix = _source.Text;
                }
                // The text is cut to 100 characters, with "..." appended only when cut. For
                // example, a 250-character text gives its first 100 characters plus "...", 103 in
                // all, while a 40-character text is returned whole.
                int UpperBound = (Prefix.Length > 100 ? 100 : Prefix.Length);
                return string.Format("{0}{1}", Prefix.Substring(0, UpperBound), (Prefix.Length > 100 ? "..." : string.Empty));
            }
        }

        public string StatusBID
        {
            get 
            {
                return _source.StatusBID.ToString();
            }
        }

        public Nullable<DateTime> CreateDate
        {
            get
            {
                return _source.Extension.CreateDate;
            }
        }

        public string Author
        {
            get
            {
                if (_author == null)
                {
                    _author = _authorAutoDictionary.Restore(_source.AuthorID);
                    // Caching an empty string instead of null means a missing author is looked up
                    // only once per view.
                    if (_author == null) _author = string.Empty;
                }

                return _author;
            }
        }
    }
}
