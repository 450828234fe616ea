using Gemini.Core.BL.Base;

namespace LORLARIA.GM.N612.Forum.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.GM.612.Forum.BL";

        public static class Clients
        {
            /// <summary>
            /// Client IDs are offsets from the base ID for module 612: the plug-in is base plus 1,
            /// the post-status table (whose objects are the statuses a post may be given) base
            /// plus 20.
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("612");

            public static int PlugIn = BASE_CLIENT_ID + 1;

            //Table
            public static int Table_Post_StatusBID = BASE_CLIENT_ID + 20;
        }

        public static class Objects
        {
            public static class UI
            {
                public static int ForumElement = 101;
                public static int Forum = 102;
                public static int ForumMoveTopic = 103;
                public static int ForumQuickPostModeration = 104;
                public static int BannedWordList = 105;
            }

            /// <summary>
            /// Access objects of the post statuses under Clients.Table_Post_StatusBID, numbered as
            /// the statuses themselves (BO.Post.StatusType).
            /// </summary>
            public static class BL
            {
                public static int Post_Status_New = 1;
                public static int Post_Status_Waiting = 2;
                public static int Post_Status_Examined = 3;
                public static int Post_Status_Incorrect = 4;
                public static int Post_Status_Published = 5;
                public static int Post_Status_Rejected = 6;
            }
        }

        /// <summary>
        /// Markup that the editors put into a post and that moderation strips before it looks for
        /// banned words, so that a tag or an entity inside a word does not hide it.
        /// </summary>
        public static string[] HTML_KEYWORDS = new string[]
        {
            "&nbsp;", "&#160;", "&amp;", "&lt;", "&gt;", "&quot;",
            "<p>", "</p>", "<br>", "<br/>", "<br />", "<b>", "</b>", "<i>", "</i>", "<u>", "</u>",
            "<strong>", "</strong>", "<em>", "</em>", "<span>", "</span>", "<div>", "</div>"
        };

        public static class Status
        {
            public static class Post
            {
                public static class TranslationKey
                {
                    /// <summary>
                    /// The enum name goes into the key, so Published gives
                    /// "Dictionary_PostStatusType_Published".
                    /// </summary>
                    private const string KEY = "Dictionary_PostStatusType_{0}";

                    public static string GetTranslationKey(BO.Post.StatusType StatusType)
                    {
                        return string.Format(KEY, StatusType.ToString());
                    }
                }
            }
        }
    }
}
