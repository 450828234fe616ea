/*
 * Business-logic plug-in for a forum. It manages banned words, forum elements, sections and
 * topics, posts with their moderation and status workflow, per-user forum details, and links
 * between forums and clients or components. Most public methods build or receive business objects
 * and hand them to table-specific data-access objects, which the nested DAL class creates lazily
 * and keeps for the plug-in's lifetime. Business logic from other modules, such as authors and
 * accounts, is reached the same way through RBL. New posts can be scored against the banned-word
 * list to choose a status, and later status changes go through SavePost, which first checks the
 * user's run access for the new status.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.Exception;
using Gemini.Core.BL.Interface.BO;
namespace LORLARIA.GM.N612.Forum.BL
{
    /// <summary>
    /// Plug-in class with its own client ID and name. CheckRunAccess uses the client ID as the
    /// default client for permission checks, and GetStatusName uses the name as its translation
    /// namespace.
    /// </summary>
    public class Forum
        : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        /// <summary>
        /// Data-access facade created in the constructor with this plug-in; every persistence call
        /// in the class goes through it.
        /// </summary>
        private DAL _dal;
        /// <summary>
        /// Lazily creates business-logic objects of other modules that share this plug-in's
        /// environment; each is built on first access and reused afterwards.
        /// </summary>
        protected class RBL
        {
            private Gemini.Core.BL.Interface.IEnvironment _environment;
            internal RBL(Gemini.Core.BL.Interface.IEnvironment Environment)
            {
                _environment = Environment;
            }
            private LORLARIA.FM.N004.Author.BL.Author _blAuthor;
            /// <summary>
            /// Used to turn the current user into an author ID for new sections, topics and posts,
            /// and to look up author names.
            /// </summary>
            internal LORLARIA.FM.N004.Author.BL.Author Author
            {
                get
                {
                    if (_blAuthor == null)
                    {
                        _blAuthor = new LORLARIA.FM.N004.Author.BL.Author(_environment);
                    }
                    return _blAuthor;
                }
            }
            private LORLARIA.FM.N001.Account.BL.BID _blBID;
            internal LORLARIA.FM.N001.Account.BL.BID BID
            {
                get
                {
                    if (_blBID == null)
                    {
                        _blBID = new LORLARIA.FM.N001.Account.BL.BID(_environment);
                    }
                    return _blBID;
                }
            }
            private LORLARIA.FM.N001.Account.BL.Account _blAccount;
            /// <summary>
            /// Returns the Client part of the Account business logic, building the Account object
            /// on first access and reusing it on later calls.
            /// </summary>
            internal LORLARIA.FM.N001.Account.BL.Account.ClientBL Client
            {
                get
                {
                    if (_blAccount == null)
                    {
                        _blAccount = new LORLARIA.FM.N001.Account.BL.Account(_environment);
                    }
                    return _blAccount.Client;
                }
            }
        }
        /// <summary>
        /// Created in the constructor; used for author and client lookups.
        /// </summary>
        private RBL _rbl;
        /// <summary>
        /// Holds one data-access object per table, each constructed with the owning plug-in. A
        /// getter creates its object on first access and returns the same instance on every later
        /// call.
        /// </summary>
        internal class DAL
        {
            /// <summary>
            /// The plug-in handed to every table-specific data-access object this class builds.
            /// </summary>
            protected Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;
            private LORLARIA.GM.N612.Forum.BL.DAL.BannedWord _dalBannedWord;
            private LORLARIA.GM.N612.Forum.BL.DAL.ForumElement _dalForumElement;
            private LORLARIA.GM.N612.Forum.BL.DAL.Forum _dalForum;
            private LORLARIA.GM.N612.Forum.BL.DAL.Post _dalPost;
            private LORLARIA.GM.N612.Forum.BL.DAL.Forum_AssociatedComponent _dalForum_AssociatedComponent;
            private LORLARIA.GM.N612.Forum.BL.DAL.Forum_AssociatedClient _dalForum_AssociatedClient;
            private LORLARIA.GM.N612.Forum.BL.DAL.ForumUserDetails _dalForumUserDetails;

            protected internal DAL(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                this._businessLogicPlugIn = BusinessLogicPlugIn;
            }
            internal LORLARIA.GM.N612.Forum.BL.DAL.Forum_AssociatedClient Forum_AssociatedClient
            {
                get
                {
                    if (_dalForum_AssociatedClient == null)
                    {
                        _dalForum_AssociatedClient = new LORLARIA.GM.N612.Forum.BL.DAL.Forum_AssociatedClient(_businessLogicPlugIn);
                    }
                    return _dalForum_AssociatedClient;
                }
            }
            internal LORLARIA.GM.N612.Forum.BL.DAL.Forum_AssociatedComponent Forum_AssociatedComponent
            {
                get
                {
                    if (_dalForum_AssociatedComponent == null)
                    {
                        _dalForum_AssociatedComponent = new LORLARIA.GM.N612.Forum.BL.DAL.Forum_AssociatedComponent(_businessLogicPlugIn);
                    }
                    return _dalForum_AssociatedComponent;
                }
            }
            internal LORLARIA.GM.N612.Forum.BL.DAL.BannedWord BannedWord
            {
                get
                {
                    if (_dalBannedWord == null)
                    {
                        _dalBannedWord = new LORLARIA.GM.N612.Forum.BL.DAL.BannedWord(_businessLogicPlugIn);
                    }
                    return _dalBannedWord;
                }
            }
            internal LORLARIA.GM.N612.Forum.BL.DAL.ForumElement ForumElement
            {
                get
                {
                    if (_dalForumElement == null)
                    {
                        _dalForumElement = new LORLARIA.GM.N612.Forum.BL.DAL.ForumElement(_businessLogicPlugIn);
                    }
                    return _dalForumElement;
                }
            }
            internal LORLARIA.GM.N612.Forum.BL.DAL.Forum Forum
            {
                get
                {
                    if (_dalForum == null)
                    {
                        _dalForum = new LORLARIA.GM.N612.Forum.BL.DAL.Forum(_businessLogicPlugIn);
                    }
                    return _dalForum;
                }
            }
            internal LORLARIA.GM.N612.Forum.BL.DAL.Post Post
            {
                get
                {
                    if (_dalPost == null)
                    {
                        _dalPost = new LORLARIA.GM.N612.Forum.BL.DAL.Post(_businessLogicPlugIn);
                    }
                    return _dalPost;
                }
            }
            internal LORLARIA.GM.N612.Forum.BL.DAL.ForumUserDetails ForumUserDetails
            {
                get
                {
                    if (_dalForumUserDetails == null)
                    {
                        _dalForumUserDetails = new LORLARIA.GM.N612.Forum.BL.DAL.ForumUserDetails(_businessLogicPlugIn);
                    }
                    return _dalForumUserDetails;
                }
            }
        }
        /// <summary>
        /// The base constructor runs first and stores the environment, so Environment is available
        /// here. DAL receives this plug-in instance, while RBL receives only the environment.
        /// </summary>
        public Forum(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            _dal = new DAL(this);
            _rbl = new RBL(Environment);
        }

        /// <summary>
        /// Client ID of this plug-in, used by CheckRunAccess(int, bool) as the client when checking
        /// permissions.
        /// </summary>
        public override long ClientID
        {
            get
            {
                return LORLARIA.GM.N612.Forum.BL.Dictionary.Clients.PlugIn;
            }
        }

        /// <summary>
        /// Also serves as the translation namespace in GetStatusName.
        /// </summary>
        public override string Name
        {
            get
            {
                return "LORLARIA.GM.612.Forum.BL";
            }
        }

        /// <summary>
        /// Maps a post status to its permission object under the post-status table client and
        /// checks whether the current user may set that status. A value outside the six listed
        /// cases returns false without throwing, even when ThrowException is true.
        /// </summary>
        public bool CheckRunAccess(LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType StatusType, bool ThrowException)
        {
            switch (StatusType)
            {
                case BO.Post.StatusType.Examined:
                    return CheckRunAccess((long)LORLARIA.GM.N612.Forum.BL.Dictionary.Clients.Table_Post_StatusBID, LORLARIA.GM.N612.Forum.BL.Dictionary.Objects.BL.Post_Status_Examined, ThrowException);
                case BO.Post.StatusType.Incorrect:
                    return CheckRunAccess((long)LORLARIA.GM.N612.Forum.BL.Dictionary.Clients.Table_Post_StatusBID, LORLARIA.GM.N612.Forum.BL.Dictionary.Objects.BL.Post_Status_Incorrect, ThrowException);
                case BO.Post.StatusType.New:
                    return CheckRunAccess((long) LORLARIA.GM.N612.Forum.BL.Dictionary.Clients.Table_Post_StatusBID, LORLARIA.GM.N612.Forum.BL.Dictionary.Objects.BL.Post_Status_New, ThrowException);
                case BO.Post.StatusType.Published:
                    return CheckRunAccess((long)LORLARIA.GM.N612.Forum.BL.Dictionary.Clients.Table_Post_StatusBID, LORLARIA.GM.N612.Forum.BL.Dictionary.Objects.BL.Post_Status_Published, ThrowException);
                case BO.Post.StatusType.Rejected:
                    return CheckRunAccess((long)LORLARIA.GM.N612.Forum.BL.Dictionary.Clients.Table_Post_StatusBID, LORLARIA.GM.N612.Forum.BL.Dictionary.Objects.BL.Post_Status_Rejected, ThrowException);
                case BO.Post.StatusType.Waiting:
                    return CheckRunAccess((long)LORLARIA.GM.N612.Forum.BL.Dictionary.Clients.Table_Post_StatusBID, LORLARIA.GM.N612.Forum.BL.Dictionary.Objects.BL.Post_Status_Waiting, ThrowException);
                default:
                    return false;

            }
        }

        /// <summary>
        /// Checks access to an object that belongs to this plug-in's own client ID.
        /// </summary>
        public bool CheckRunAccess(int ObjectID, bool ThrowException)
        {
            return CheckRunAccess(this.ClientID, ObjectID, ThrowException);
        }

        /// <summary>
        /// Asks the environment whether the current user may run the given object of the given
        /// client. On denial it returns false, or throws NoRightException when ThrowException is
        /// set, so callers that pass true can ignore the return value.
        /// </summary>
        public bool CheckRunAccess(long Client, int ObjectID, bool ThrowException)
        {
            if (Environment.CheckAccess(Environment.User, Client, ObjectID, null, 1))
            {
                return true;
            }
            else
            {
                if (ThrowException)
                {
                    throw new NoRightException("Nie masz praw do wykonania tej operacji.");
                }
                return false;
            }
        }

        #region BO.BannedWord
        /// <summary>
        /// Loads the full banned-word list; ModeratePost calls this once per moderated post.
        /// </summary>
        public List<BO.BannedWord> RestoreBannedWord()
        {
            return _dal.BannedWord.Restore();
        }
        /// <summary>
        /// Creates and saves a banned word. NumberPoints is the score ModeratePost adds when the
        /// word is found in a post. Returns null if the data layer reports a failed create.
        /// </summary>
        public BO.BannedWord CreateBannedWord(string Word, int NumberPoints)
        {
            BO.BannedWord output = _dal.BannedWord.New();
            output.NumberPoints = NumberPoints;
            output.Word = Word;
            if (_dal.BannedWord.Create(output))
            {
                return output;
            }
            return null;
        }
        public bool RemoveBannedWord(BO.BannedWord BannedWord)
        {
            return _dal.BannedWord.Remove(BannedWord);
        }
        public bool UpdateBannedWord(BO.BannedWord BannedWord)
        {
            return _dal.BannedWord.Update(BannedWord);
        }

        public IList<BO.BannedWord> RestoreBannedWordBySearch(BO.BannedWord.Search Search)
        {
            return _dal.BannedWord.Restore(Search);
        }
        #endregion

        #region BO.ForumElement
        public List<BO.ForumElement> RestoreForumElement()
        {
            return _dal.ForumElement.Restore();
        }

        public bool RemoveForumElement(BO.ForumElement ForumElement)
        {
            return _dal.ForumElement.Remove(ForumElement);
        }

        /// <summary>
        /// Same pattern as CreateBannedWord: a blank object from New, its fields filled in, and
        /// null returned when Create fails.
        /// </summary>
        public BO.ForumElement CreateForumElement(string Name, string IconURL)
        {
            BO.ForumElement output = _dal.ForumElement.New();
            output.Name = Name;
            output.IconURL = IconURL;
            if (_dal.ForumElement.Create(output))
            {
                return output;
            }
            else
            {
                return null;
            }
        }

        public bool UpdateForumElement(BO.ForumElement ForumElement)
        {
            return _dal.ForumElement.Update(ForumElement);
        }
        #endregion

        #region BO.Forum
        /// <summary>
        /// Pobiera z DB strukturę forum
        /// </summary>
        public List<BO.Forum> RestoreForumStructure()
        {
            return _dal.Forum.RestoreForumStructure();
        }
        /// <summary>
        /// Restores one forum record by ID; also used for parent lookups in CreateForumSection and
        /// RestoreForumPathByID.
        /// </summary>
        public BO.Forum RestoreForumByID(long? ID)
        {
            return _dal.Forum.Restore(ID);
        }

        /// <summary>
        /// Pobiera z DB wszystkie tematy, jeżeli parametr ParentID nie jest nullem
        /// to pobierane są tematy sekcji nadrzędnej o identyfikatorze ParentID
        /// </summary>
        public List<BO.Forum> RestoreForumTopicsByParentID(long? ParentID)
        {
            return _dal.Forum.RestoreForumTopicsByParentID(ParentID);
        }

        #region BO.Forum : BO.ForumSection
        /// <summary>
        /// Tworzy sekcję forum
        /// </summary>
        public BO.Forum CreateForumSection(string Name, string Description, long? ParentID, int? Order, long? ForumElementID, BO.Forum.FlagsType Flags, ILanguageDescription LanguageDescription, bool IsTopic, bool IsVisible)
        {
            
            // The language code is chosen in this order: the given description, then the parent's
            // code read from the database, then the environment's current language. Example: no
            // description and ParentID 4 gives the code stored on forum 4.
            string _ISO639_3 = null;
            if (LanguageDescription != null)  // jeżeli podany jest opis języka sekcji to pobieram z niego kod ISO
                _ISO639_3 = LanguageDescription.ISO639_3;
            else if (ParentID.HasValue) // jeżeli ma rodzica to pobieram język od rodzica
                _ISO639_3 = RestoreForumByID(ParentID).ISO639_3;
            else // w przeciwnym wypadku bierzemy język jaki jest aktualnie ustawiony na stronie przeglądarki klienta
                _ISO639_3 = Environment.LanguageConfig.Current.ISO639_3;

            // New returns a blank record. The author is the current user's author record. The
            // section is returned only when Create reports success; otherwise the method returns
            // null.
            BO.Forum output = _dal.Forum.New();
            output.Name = Name;
            output.Description = Description;
            output.ParentID = ParentID;
            output.AuthorID = _rbl.Author.Restore(Environment.User).ID;
            output.Order = Order;
            output.ForumElementID = ForumElementID;
            output.Flags = Flags;
            output.ISO639_3 = _ISO639_3;
            output.IsTopic = IsTopic;
            output.IsVisible = IsVisible;
            if (_dal.Forum.Create(output))
            {
                return output;
            }
            return null;
        }

        /// <summary>
        /// Aktualizuje dane sekcji forum, wraz z przeniesieniem sekcji w inne miejsce struktury
        /// </summary>
        /// <param name="ForumSection">Sekcja forum dla której mają zostać zaktualizowane dane</param>
        public bool UpdateForumSection(BO.Forum ForumSection)
        {
            return _dal.Forum.Update(ForumSection);
        }

        public bool RemoveForumSection(BO.Forum ForumSection)
        {
            return _dal.Forum.Remove(ForumSection);
        }

        #endregion

        #region BO.Forum : BO.ForumTopik

        /// <summary>
        /// Creates a topic or section under a parent that is already loaded. Unlike
        /// CreateForumSection, it reads the parent's language from the object without a database
        /// call. When no user is logged in, AuthorID is set to 0.
        /// </summary>
        public BO.Forum CreateForumTopic(string Name, string Description, BO.Forum Parent, int? Order, long? ForumElementID, BO.Forum.FlagsType Flags, ILanguageDescription LanguageDescription, bool IsTopic, bool IsVisible, string PostText, bool PostModerate)
        {
            string _ISO639_3 = null;
            if (LanguageDescription != null)   // jeżeli podany jest opis języka sekcji to pobieram z niego kod ISO
                _ISO639_3 = LanguageDescription.ISO639_3;
            else if (Parent != null) // jeżeli mam tematu nadrzędnego to pobieram język od rodzica
                _ISO639_3 = Parent.ISO639_3;
            else // w przeciwnym wypadku bierzemy język jaki jest aktualnie ustawiony na stronie przeglądarki klienta
                _ISO639_3 = Environment.LanguageConfig.Current.ISO639_3;

            BO.Forum output = _dal.Forum.New();
            output.Name = Name;
            output.Description = Description;
            output.ParentID = Parent == null ? null : Parent.ID;
            output.AuthorID = Environment.User != null ? _rbl.Author.Restore(Environment.User).ID : 0;
            output.Order = Order;
            output.ForumElementID = ForumElementID;
            output.Flags = Flags;
            output.ISO639_3 = _ISO639_3;
            output.IsTopic = IsTopic;
            output.IsVisible = IsVisible;
            if (_dal.Forum.Create(output))
            {
                // An opening post is added only for non-empty text. It is a top-level post with
                // status New and no flags, moderated when PostModerate is set. The topic is
                // returned whether or not that post is saved.
                if (!string.IsNullOrEmpty(PostText))
                {
                    CreatePost(PostText, output, PostModerate);
                }
                return output;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes every post restored for the topic's forum ID before removing the topic itself.
        /// The results of the post removals are ignored, and only the result of removing the topic
        /// is returned.
        /// </summary>
        public bool RemoveForumTopic(BO.Forum ForumTopic)
        {
            List<LORLARIA.GM.N612.Forum.BL.BO.Post> list = _dal.Post.RestorePostByForumID(ForumTopic.ID);
            foreach (BO.Post post in list)
            {
                _dal.Post.Remove(post);
            }
            return _dal.Forum.Remove(ForumTopic);
        }

        public bool UpdateForumTopic(BO.Forum ForumTopic)
        {
            return _dal.Forum.Update(ForumTopic);
        }
        /// <summary>
        /// Przenosi temat w inne miejsce struktury
        /// </summary>
        /// <param name="Topic">Temat do odpowiedniego przeniesienia</param>
        public bool MoveTopic(BO.Forum Topic)
        {
            // Moving is a plain update. The caller changes the topic's ParentID before calling,
            // and UpdateForumSection saves it.
            return UpdateForumSection(Topic);
        }
        #endregion

        #region BO.Forum : BO.Post
        /// <summary>
        /// A reply is stored in the same forum as its parent post, with the parent's ID as
        /// ParentID, status New and no flags.
        /// </summary>
        public BO.Post ReplyPost(string PostText, BO.Post ParentPost, bool Moderate)
        {
            return CreatePost(PostText, BO.Post.StatusType.New, BO.Post.FlagsType.None, ParentPost.ForumID, ParentPost.ID, Moderate);
        }

        /// <summary>
        /// Same as the overload above, but the caller chooses the status and flags.
        /// </summary>
        public BO.Post ReplyPost(string PostText, BO.Post.StatusType StatusType, BO.Post.FlagsType FlagsType, BO.Post ParentPost, bool Moderate)
        {
            return CreatePost(PostText, StatusType, FlagsType, ParentPost.ForumID, ParentPost.ID, Moderate);
        }

        /// <summary>
        /// Top-level posts have a null ParentID.
        /// </summary>
        public BO.Post CreatePost(string PostText, BO.Forum Forum, bool Moderate)
        {
            return CreatePost(PostText, BO.Post.StatusType.New, BO.Post.FlagsType.None, Forum.ID, null, Moderate);
        }

        public BO.Post CreatePost(string PostText, BO.Post.StatusType StatusType, BO.Post.FlagsType FlagsType, BO.Forum Forum, bool Moderate)
        {
            return CreatePost(PostText, StatusType, FlagsType, Forum.ID, null, Moderate);
        }

        /// <summary>
        /// Builds a post object without saving it. Flags keeps whatever New sets, and a null forum
        /// or parent leaves that ID null.
        /// </summary>
        public BO.Post CreateDummyPost(string PostText, BO.Forum Forum, BO.Post ParentPost)
        {
            BO.Post output = _dal.Post.New();
            output.Text = PostText;
            output.ForumID = Forum == null ? null : Forum.ID;
            output.ParentID = ParentPost == null ? null : ParentPost.ID;
            output.AuthorID = _rbl.Author.Restore(Environment.User).ID;
            output.StatusBID = BO.Post.StatusType.New;
            return output;
        }

        /// <summary>
        /// Common path for all post creation. The post is first saved with the requested status.
        /// With Moderate set, ModeratePost then computes a new status, which is written through the
        /// DAL directly rather than through SavePost. So SavePost's run-access check is not applied
        /// here, and the result of that update is not checked. The moderation reason and points are
        /// discarded.
        /// </summary>
        private BO.Post CreatePost(string PostText, BO.Post.StatusType StatusType, BO.Post.FlagsType FlagsType, long? ForumID, long? ParentPostID, bool Moderate)
        {
            string _Reason = string.Empty;
            int _NumberPoints = 0;

            BO.Post output = _dal.Post.New();
            output.Text = PostText;
            output.ForumID = ForumID;
            output.ParentID = ParentPostID;
            output.AuthorID = _rbl.Author.Restore(Environment.User).ID;
            output.StatusBID = StatusType;
            output.Flags = FlagsType;
            if (_dal.Post.Create(output))
            {
                if (Moderate)
                {
                    output.StatusBID = ModeratePost(output, out _Reason, out _NumberPoints);
                    _dal.Post.Update(output);
                }
                return output;
            }
            return null;
        }

        public void ModeratePostList(BO.Post.Search Search, bool WinForms)
        {
            // Moderates only the first page of posts that match Search, using Search.Top as the
            // page size; for example, a Top of 50 processes at most 50 posts in one call.
            var list = RestorePostBySearch(1, Convert.ToInt32(Search.Top), Search, WinForms);
            string _Reason = string.Empty;
            int _NumberPoints = 0;
            foreach (var item in list)
            {
                // Each item's new status is written with a direct Update, as in CreatePost; reasons
                // and points are thrown away.
                item.StatusBID = ModeratePost(item, out _Reason, out _NumberPoints);
                _dal.Post.Update(item);
            }
        }

        /// <summary>
        /// Scores a post and returns the status it should get; it neither changes nor saves the
        /// post. Reason collects the matched banned words as they are stored, one per line, and
        /// NumberPoints holds their total score.
        /// </summary>
        public BO.Post.StatusType ModeratePost(BO.Post Post, out string Reason, out int NumberPoints)
        {
            NumberPoints = 0;
            Reason = string.Empty;

            if (Post.StatusBID == BO.Post.StatusType.Published) // jeżeli posta opublikować nie trzeba to zwrucamy że post jest opublikowany
            {
                return BO.Post.StatusType.Published;
            }

            if (CheckAdmin(Post)) // jeżeli autor wypowiedzi(np może administrator) zwrócić że jest OK
            {
                return BO.Post.StatusType.Published;
            }

            if (CheckUserWhiteList(Post)) // jeżeli autor bieżącej wypowiedzi należy do białej listy użytkowników to zwróć że przeszła
            {
                return BO.Post.StatusType.Published;
            }

            if (CheckUserBlackList(Post)) // jeżeli autor wypowiedzi znajduje się na czarnej liście to zwróć że FAIL
            {
                return BO.Post.StatusType.Rejected;
            }

            if (CheckIPBlackList(Post)) // jeżeli IP autora wypowiedzi znajduje się na czarnej liście to zwróć że FAIL
            {
                return BO.Post.StatusType.Rejected;
            }
            string _text = RemoveHTMLKeywords(Post.Text); // usuwam słowa kluczowe html z treści wypowiedzi
            _text = RemoveSpecialCharacters(_text);// usuwam znaki specjalne z treści wypowiedzi

            // Worked example: words "spam" worth 3 and "scam" worth 2, with post text "SPAM,
            // scam!". After lowercasing and stripping, the text is "spamscam" and both words
            // match. NumberPoints is 5, which gives Incorrect, and Reason holds "spam" and "scam",
            // each followed by a newline.
            List<LORLARIA.GM.N612.Forum.BL.BO.BannedWord> listBannedWords = RestoreBannedWord();
            foreach (var bannedWord in listBannedWords)
            {
                // Both the text and the banned word are reduced to ASCII letters and digits, and
                // the match ignores case, so "B-a d" in a word list still matches "bad" in a post.
                // Matching is by substring, so a banned word inside a longer word also counts.
                // Each banned word adds its points at most once, however often it appears. A word
                // that stripping reduces to nothing is skipped.
                string _word = RemoveSpecialCharacters(bannedWord.Word);
                if (_word.Length > 0 && _text.IndexOf(_word, System.StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    // A word with no points set counts as a match worth 0. It still appears in
                    // Reason but does not raise the score, so a post that matches only such words
                    // is still Published.
                    NumberPoints += bannedWord.NumberPoints.HasValue ? bannedWord.NumberPoints.Value : 0 ;
                    Reason += bannedWord.Word + System.Environment.NewLine;
                }
            }

            // The status starts from the post's own value and is then always replaced by the
            // score. For example, 0 points gives Published, 1 to 4 points gives Examined, 5 to 15
            // points gives Incorrect, and any higher total such as 20 gives Rejected.
            var _StatusType = Post.StatusBID;
            if (NumberPoints == 0)
            {
                _StatusType = BO.Post.StatusType.Published;
            }
            else if (NumberPoints < 5)
            {
                _StatusType = BO.Post.StatusType.Examined;
            }
            else if (NumberPoints >= 5 && NumberPoints <= 15)
            {
                _StatusType = BO.Post.StatusType.Incorrect;
            }
            else
            {
                _StatusType = BO.Post.StatusType.Rejected;
            }

            // Only the 1 to 4 point band can be raised to Published by the IP white-list check;
            // higher scores keep their status.
            if (_StatusType == BO.Post.StatusType.Examined)
            {
                if (CheckIPWhiteList(Post))
                {
                    _StatusType = BO.Post.StatusType.Published;
                }
            }

            return _StatusType;
        }

        private bool CheckIPWhiteList(BO.Post Post)
        {
            return false;
        }

        private bool CheckIPBlackList(BO.Post Post)
        {
            return false;
        }

        private bool CheckUserBlackList(BO.Post Post)
        {
            return false;
        }

        private bool CheckUserWhiteList(BO.Post Post)
        {
            return false;
        }

        private bool CheckAdmin(BO.Post Post)
        {
            return false;
        }

        /// <summary>
        /// Keeps only ASCII letters and digits, so spaces, punctuation and letters with diacritics
        /// are all removed. Words can therefore match across spaces: "dis cover" becomes
        /// "discover", which contains "cover".
        /// </summary>
        private string RemoveSpecialCharacters(string Text)
        {
            return System.Text.RegularExpressions.Regex.Replace(Text,
                @"[^0-9a-zA-Z]", string.Empty);
        }

        /// <summary>
        /// Lowercases the whole text, then deletes each keyword from the dictionary list in turn,
        /// lowercased as well, so keywords are found in any case. Removal follows list order, so
        /// text joined by one removal can be removed by a later keyword.
        /// </summary>
        private string RemoveHTMLKeywords(string Text)
        {
            Text = Text.ToLower();
            foreach (var html_keyword in LORLARIA.GM.N612.Forum.BL.Dictionary.HTML_KEYWORDS)
            {
                Text = Text.Replace(html_keyword.ToLower(), string.Empty);
            }
            return Text;
        }
        #endregion
        #region BO.Forum : BO.Post : User

        /// <summary>
        /// Returns the statuses a moderator may choose for a post. The current status always comes
        /// first, even without the right to set it. After it come the targets allowed from that
        /// status for which the user has run access, checked without throwing. New is never a
        /// target. Example: a Rejected post and a user with rights only to Published gives
        /// [Rejected, Published]. An unknown status gives just the current status.
        /// </summary>
        public List<LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType> GetPossibleActions(LORLARIA.GM.N612.Forum.BL.BO.Post Post)
        {
            List<LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType> list = new List<LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType>();
            list.Add(Post.StatusBID);
            switch (Post.StatusBID)
            {
                case LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType.Examined:
                    if (CheckRunAccess(BO.Post.StatusType.Waiting, false))
                        list.Add(BO.Post.StatusType.Waiting);
                    if (CheckRunAccess(BO.Post.StatusType.Published, false))
                        list.Add(BO.Post.StatusType.Published);
                    if (CheckRunAccess(BO.Post.StatusType.Rejected, false))
                        list.Add(BO.Post.StatusType.Rejected);
                    break;
                case LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType.Incorrect:
                    if (CheckRunAccess(BO.Post.StatusType.Waiting, false))
                        list.Add(BO.Post.StatusType.Waiting);
                    if (CheckRunAccess(BO.Post.StatusType.Published, false))
                        list.Add(BO.Post.StatusType.Published);
                    if (CheckRunAccess(BO.Post.StatusType.Rejected, false))
                        list.Add(BO.Post.StatusType.Rejected);
                    break;
                case LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType.New:
                    if (CheckRunAccess(BO.Post.StatusType.Examined, false))
                        list.Add(BO.Post.StatusType.Examined);
                    if (CheckRunAccess(BO.Post.StatusType.Incorrect, false))
                        list.Add(BO.Post.StatusType.Incorrect);
                    if (CheckRunAccess(BO.Post.StatusType.Published, false))
                        list.Add(BO.Post.StatusType.Published);
                    if (CheckRunAccess(BO.Post.StatusType.Rejected, false))
                        list.Add(BO.Post.StatusType.Rejected);
                    break;
                case LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType.Published:
                    if (CheckRunAccess(BO.Post.StatusType.Waiting, false))
                        list.Add(BO.Post.StatusType.Waiting);
                    if (CheckRunAccess(BO.Post.StatusType.Rejected, false))
                        list.Add(BO.Post.StatusType.Rejected);
                    break;
                case LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType.Rejected:
                    if (CheckRunAccess(BO.Post.StatusType.Waiting, false))
                        list.Add(BO.Post.StatusType.Waiting);
                    if (CheckRunAccess(BO.Post.StatusType.Published, false))
                        list.Add(BO.Post.StatusType.Published);
                    break;
                case LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType.Waiting:
                    if (CheckRunAccess(BO.Post.StatusType.Examined, false))
                        list.Add(BO.Post.StatusType.Examined);
                    if (CheckRunAccess(BO.Post.StatusType.Incorrect, false))
                        list.Add(BO.Post.StatusType.Incorrect);
                    if (CheckRunAccess(BO.Post.StatusType.Published, false))
                        list.Add(BO.Post.StatusType.Published);
                    if (CheckRunAccess(BO.Post.StatusType.Rejected, false))
                        list.Add(BO.Post.StatusType.Rejected);
                    break;
                default:
                    break;
            }
            return list;
        }

        /// <summary>
        /// Sets the post's status and saves it; New and unknown values return false without saving.
        /// Saving goes through SavePost, so missing rights for the target status raise
        /// NoRightException rather than returning false.
        /// </summary>
        public bool ChangeStatus(BO.Post Post, BO.Post.StatusType StatusType)
        {
            switch (StatusType)
            {
                case BO.Post.StatusType.Examined:
                    return SetExamined(Post);

                case BO.Post.StatusType.Incorrect:
                    return SetIncorrect(Post);

                case BO.Post.StatusType.Published:
                    return SetPublished(Post);

                case BO.Post.StatusType.Rejected:
                    return SetRejected(Post);

                case BO.Post.StatusType.Waiting:
                    return SetWaiting(Post);

                case BO.Post.StatusType.New:
                default:
                    return false;
            }
        }

        /// <summary>
        /// Each Set method assigns StatusBID and then calls SavePost, which checks run access when
        /// that field is reported as modified.
        /// </summary>
        private bool SetWaiting(BO.Post Post)
        {
            Post.StatusBID = BO.Post.StatusType.Waiting;
            return SavePost(Post);
        }

        private bool SetRejected(BO.Post Post)
        {
            Post.StatusBID = BO.Post.StatusType.Rejected;
            return SavePost(Post);
        }

        private bool SetPublished(BO.Post Post)
        {
            Post.StatusBID = BO.Post.StatusType.Published;
            return SavePost(Post);
        }

        private bool SetIncorrect(BO.Post Post)
        {
            Post.StatusBID = BO.Post.StatusType.Incorrect;
            return SavePost(Post);
        }

        private bool SetExamined(BO.Post Post)
        {
            Post.StatusBID = BO.Post.StatusType.Examined;
            return SavePost(Post);
        }
        #endregion
        #region BO.Forum : BO.Post : DAL
        /// <summary>
        /// Restores posts by the topic's forum ID; RemoveForumTopic uses the same query.
        /// </summary>
        public List<BO.Post> RestorePostByTopicID(BO.Forum Forum)
        {
            return _dal.Post.RestorePostByForumID(Forum.ID);
        }

        public int CountByForum(BO.Forum Forum)
        {
            return _dal.Post.Count(Forum);
        }

        public BO.Post RestorePostByID(long? ID)
        {
            return _dal.Post.Restore(ID);
        }

        /// <summary>
        /// Saves a post, inserting it when it has no ID and updating it otherwise. A changed status
        /// must first pass CheckRunAccess with throwing enabled. On any exception, including a
        /// denied status change, Cancel is called on the post and the exception is then rethrown
        /// unchanged.
        /// </summary>
        public bool SavePost(BO.Post Post)
        {
            try
            {
                if (Post["StatusBID"].Modified)
                    CheckRunAccess(Post.StatusBID, true);

                if (Post.ID.HasValue)
                {
                    return _dal.Post.Update(Post);
                }
                else
                {
                    return _dal.Post.Create(Post);
                }
            }
            catch
            {
                Post.Cancel();
                throw;
            }
        }

        public int CountPostBySearch(BO.Post.Search Search)
        {
            return _dal.Post.CountBySearch(Search);
        }

        /// <summary>
        /// ModeratePostList passes 1 as the page number; the WinForms flag goes to the data layer
        /// unchanged.
        /// </summary>
        public IList<BO.Post> RestorePostBySearch(int PageNumber, int PageSize, BO.Post.Search Search,bool WinForms)
        {
            return _dal.Post.RestoreBySearch(PageNumber, PageSize, Search, WinForms);
        }

        /// <summary>
        /// Looks up the translated status name under this plug-in's Name, using the translation key
        /// mapped from the status.
        /// </summary>
        public string GetStatusName(BO.Post.StatusType StatusType)
        {
            return Environment.Translator[Name, Dictionary.Status.Post.TranslationKey.GetTranslationKey(StatusType)];
        }
        #endregion
        #region BO.Forum : DAL

        public int CountBySearch(BO.Forum.Search Search)
        {
            return _dal.Forum.CountBySearch(Search);
        }

        public IList<BO.Forum> RestoreBySearch(int PageNumber, int PageSize, BO.Forum.Search Search)
        {
            return _dal.Forum.RestoreBySearch(PageNumber, PageSize, Search);
        }
        #endregion
        #endregion

        #region BO.ForumUserDetails
        public List<LORLARIA.GM.N612.Forum.BL.BO.ForumUserDetails> RestoreForumUserDetails()
        {
            return _dal.ForumUserDetails.Restore();
        }

        public LORLARIA.GM.N612.Forum.BL.BO.ForumUserDetails RestoreForumUserDetails(long? ForumUserDetailsID)
        {
            return _dal.ForumUserDetails.Restore(ForumUserDetailsID);
        }

        public LORLARIA.GM.N612.Forum.BL.BO.ForumUserDetails RestoreForumUserDetailsByAuthorID(long? AuthorID)
        {
            return _dal.ForumUserDetails.RestoreForumUserDetailsByAuthorID(AuthorID);
        }

        public bool UpdateForumUserDetails(BO.ForumUserDetails ForumUserDetails)
        {
            return _dal.ForumUserDetails.Update(ForumUserDetails);
        }

        public bool RemoveForumUserDetails(BO.ForumUserDetails ForumUserDetails)
        {
            return _dal.ForumUserDetails.Remove(ForumUserDetails);
        }

        /// <summary>
        /// Raises the author's warning count by one and saves it. Returns false when the author has
        /// no forum user details; no record is created.
        /// </summary>
        public bool AddWarningToUser(long? AuthorID)
        {
            BO.ForumUserDetails output = RestoreForumUserDetailsByAuthorID(AuthorID);
            if (output != null)
            {
                output.WarningsNumber = output.WarningsNumber + 1; // zwiększamy wartość wcześniejszych ostrzeżeń o 1.
                return UpdateForumUserDetails(output);
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Finds the forum linked to a component of a client.
        /// </summary>
        public LORLARIA.GM.N612.Forum.BL.BO.Forum Get(long? ClientID, long? ComponentID)
        {
            return _dal.Forum.Restore(ClientID, ComponentID);
        }

        public LORLARIA.GM.N612.Forum.BL.BO.Forum Get(FM.N001.Account.BL.BO.Client Client, FM.N000.Base.BL.BO.Base BaseObject)
        {
            return Get(Client.ID, BaseObject.ID);
        }

        /// <summary>
        /// Gets or creates the discussion topic for a component. If no forum is found and no
        /// association row exists, it creates a visible topic with order 0 and no opening post
        /// under the client's own forum, or at the root when the client has none, and then stores
        /// the association. The new topic is returned even if the association is not saved. When an
        /// association exists but no forum is found, null is returned.
        /// </summary>
        public LORLARIA.GM.N612.Forum.BL.BO.Forum Get(long? ClientID, long? ComponentID, ILanguageDescription LanguageDescription, string TopicName, string TopicDescription)
        {
            BO.Forum output = Get(ClientID, ComponentID);
            if (output == null)
            {
                BO.Forum_AssociatedComponent _association = _dal.Forum_AssociatedComponent.Restore(ClientID, ComponentID);
                if (_association == null)
                {
                    FM.N001.Account.BL.BO.Client _client = _rbl.Client.Restore(ClientID);
                    // Get(_client) supplies the parent, so the topic takes the client forum's
                    // language unless LanguageDescription is given.
                    output = CreateForumTopic(TopicName, TopicDescription, Get(_client), 0, null, BO.Forum.FlagsType.None, LanguageDescription, true, true, null, false); 
                    if (output != null)
                    {
                        _association = _dal.Forum_AssociatedComponent.New();
                        _association.ComponentClientID = ClientID;
                        _association.ComponentID = ComponentID;
                        _association.ForumID = output.ID;

                        if (_dal.Forum_AssociatedComponent.Create(_association))
                        {
                            return output;
                        }
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Adds a moderated, top-level post to the topic.
        /// </summary>
        public BO.Post Comment(BO.Forum ForumTopic, string CommentMessage)
        {
            return CreatePost(CommentMessage, ForumTopic, true);
        }

        public LORLARIA.GM.N612.Forum.BL.BO.Forum Get(FM.N001.Account.BL.BO.Client Client)
        {
          return _dal.Forum.Restore(Client);
        }

        /// <summary>
        /// Links a forum to a client only when the client has no forum yet. Returns false if a
        /// forum is already linked or the link cannot be saved.
        /// </summary>
        public bool Associate(BO.Forum Forum, FM.N001.Account.BL.BO.Client Client)
        {
            BO.Forum output = Get(Client);
            if (output == null)
            {
                BO.Forum_AssociatedClient Association = _dal.Forum_AssociatedClient.New();
                Association.ClientBID = Client.ID;
                Association.ForumID = Forum.ID;
                if (_dal.Forum_AssociatedClient.Create(Association))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the client's forum link; returns false when there is none.
        /// </summary>
        public bool BreakAssociation(FM.N001.Account.BL.BO.Client Client)
        {
            var output = _dal.Forum_AssociatedClient.Restore(Client);
            return output == null ? false : _dal.Forum_AssociatedClient.Remove(output);
        }

        /// <summary>
        /// Returns an empty list for a null forum or a forum without links; otherwise restores one
        /// client per association row.
        /// </summary>
        public List<FM.N001.Account.BL.BO.Client> GetAssociatedClients(BO.Forum Forum)
        {
            List<FM.N001.Account.BL.BO.Client> output = new List<FM.N001.Account.BL.BO.Client>();
            if (Forum != null)
            {
                List<BO.Forum_AssociatedClient> list = _dal.Forum_AssociatedClient.Restore(Forum);
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        output.Add(_rbl.Client.Restore(item.ClientBID));
                    }
                }
            }

            return output;
        }

        public string GetAuthorName(long? AuthorBID)
        {
            return _rbl.Author.RestoreName(AuthorBID);
        }

        /// <summary>
        /// Top is passed unchanged to the data layer.
        /// </summary>
        public List<BO.Forum> GetLastAddedForumTopics(int Top)
        {
            return _dal.Forum.RestoreLastAddedForumTopics(Top);
        }

        public List<BO.Forum> GetMostCommentedForumTopics(int Top)
        {
            return _dal.Forum.RestoreMostCommentedForumTopics(Top);
        }

        public BO.Post RestoreNewestPostByTopicID(BO.Forum Forum)
        {
            return _dal.Post.RestoreNewestPostByForumID(Forum.ID);
        }

        /// <summary>
        /// Builds the path from the root down to the given forum by following ParentID upward and
        /// then reversing the list. Example: topic 7 under section 3, which has no parent, gives
        /// [3, 7]. An ID that restores nothing gives an empty list.
        /// </summary>
        public List<BO.Forum> RestoreForumPathByID(long? ID)
        {
            List<BO.Forum> output = new List<BO.Forum>();
            BO.Forum it = RestoreForumByID(ID);
            if (it != null)
            {
                while (it.ParentID != null)
                {
                    output.Add(it);
                    it = RestoreForumByID(it.ParentID);
                }
                output.Add(it);
                output.Reverse();
            }
            return output;
        }
    }
}
