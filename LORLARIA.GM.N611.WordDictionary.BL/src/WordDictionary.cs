/*
 * Business logic plug-in that is the public entry point for words, their meanings, meaning
 * comments and comment types. Most public methods forward to a data-access table that is built on
 * first use and reached through the nested DAL class. The nested RBL class supplies author lookups
 * and new BIDs from other plug-ins. New objects are filled in memory and returned only when Create
 * succeeds; otherwise null is returned. A meaning comment's text is normalized before it is
 * updated.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N611.WordDictionary.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.Exception;
using LORLARIA.GM.N611.WordDictionary.BL.DAL;
using IEnvironment = Gemini.Core.BL.Interface.IEnvironment;

namespace LORLARIA.GM.N611.WordDictionary.BL
{
    public class WordDictionary : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        #region VariableDeclarations
        /// <summary>
        /// Holds one accessor object per table, each created on first use from this plug-in's
        /// environment and driver name.
        /// </summary>
        private DAL _dal;
        private RBL _rbl;
        /// <summary>
        /// Passed as the last argument to PINEdit.Normalize when a meaning comment is updated.
        /// </summary>
        protected List<String> _validClassName;

        #endregion
        #region ConstructorsAndFinalizers
        /// <summary>
        /// The DAL wrapper receives this plug-in itself, while the RBL wrapper receives only the
        /// environment.
        /// </summary>
        public WordDictionary(IEnvironment Environment) : base(Environment) { _dal = new DAL(this); _rbl = new RBL(Environment); }
        #endregion

        #region PlugInInformation
        public override String Name { get { return "LORLARIA.GM.611.WordDictionary.BL"; } }
        /// <summary>
        /// This ID is sent to RBL.BID.Get for every new BID and to Environment.CheckAccess in
        /// CheckRunAccess.
        /// </summary>
        public override long ClientID { get { return Dictionary.Clients.PlugIn; } }
        #endregion

        #region Interface

        #region Word
        public bool Remove(BO.Word Word)
        {
            return _dal.Word.Remove(Word);
        }
        public List<BO.Word> Restore()
        {
            return _dal.Word.Restore();
        }
        /// <summary>
        /// Runs the search, then gives each returned word whose BID is null or zero a new BID and
        /// saves it through Update. The list is returned with the new BIDs whatever Update reports.
        /// For example, three results with BIDs null, 0 and 42 cause two BID requests and two
        /// updates.
        /// </summary>
        public List<BO.Word> Restore(BO.Word.Search Search)
        {
            List<BO.Word> _word_list = _dal.Word.Restore(Search);

            foreach(BO.Word _word in _word_list)
            {
                if (_word.BID == null || _word.BID == 0)
                {
                    _word.BID = _rbl.BID.Get(this.ClientID);
                    _dal.Word.Update(_word);
                }
            }

            return _word_list;
        }
        public BO.Word Restore(long? ID)
        {
            return _dal.Word.Restore(ID);
        }
        public BO.Word RestoreByBID(long? BID)
        {
            return _dal.Word.RestoreByBID(BID);
        }
        public List<BO.Word> Restore(String Value, ILanguageDescription LanguageDescription)
        {
            return _dal.Word.Restore(Value, LanguageDescription);
        }
        /// <summary>
        /// Fills every column in memory before a single Create call: the language code, the text,
        /// the author found for the current user, no flags, the New status and a fresh BID. Null is
        /// returned if Create fails.
        /// </summary>
        public BO.Word New(String Value, ILanguageDescription LanguageDescription)
        {
            BO.Word _word = _dal.Word.New();
            _word.ISO639_3 = LanguageDescription.ISO639_3;
            _word.Value = Value;
            _word.AuthorBID = _rbl.Author.Restore(Environment.User).ID;
            _word.Flags = BO.Word.FlagsType.None;
            _word.StatusBID = Dictionary.Status.Word.StatusType.New;
            _word.BID = _rbl.BID.Get(this.ClientID);
            if (_dal.Word.Create(_word)) { return _word; }
            else { return null; }
        }

        #endregion

        #region Meaning
        /// <summary>
        /// Creates a meaning tied to the word's ID and the given language, and sets only these two
        /// fields here. Returns null when Create fails.
        /// </summary>
        public BO.Meaning NewMeaning(BO.Word Word, ILanguageDescription LanguageDescription)
        {
            BO.Meaning _Meaning = _dal.Meaning.New();
            _Meaning.ISO639_3 = LanguageDescription.ISO639_3;
            _Meaning.WordID = Word.ID;

            if (_dal.Meaning.Create(_Meaning)) { return _Meaning; }
            else { return null; }
        }
        public List<BO.Meaning> RestoreMeaning(BO.Word Word)
        {
            return _dal.Meaning.Restore(Word);
        }
        /// <summary>
        /// Narrows the word's meanings to one language by sending its ISO639_3 code along with the
        /// word ID.
        /// </summary>
        public List<BO.Meaning> RestoreMeaning(BO.Word Word, ILanguageDescription LanguageDescription)
        {
            return _dal.Meaning.Restore(Word, LanguageDescription);
        }
        #endregion

        #region MeaningComment
        public List<BO.MeaningComment> RestoreMeaningComment(BO.Meaning Meaning)
        {
            return _dal.MeaningComment.Restore(Meaning);
        }
        public List<BO.MeaningComment> RestoreMeaningComment(BO.Word Word, ILanguageDescription LanguageDescription)
        {
            return _dal.MeaningComment.Restore(Word, LanguageDescription);
        }
        public List<BO.MeaningCommentType> RestoreMeaningCommentType()
        {
            return _dal.MeaningCommentType.Restore();
        }
        /// <summary>
        /// Creates one comment for a meaning with the given type and an empty string as its text.
        /// The text can then be changed through Update. Returns null when Create fails.
        /// </summary>
        public BO.MeaningComment NewMeaningComment(BO.Meaning Meaning, BO.MeaningCommentType MeaningCommentType)
        {
            BO.MeaningComment _meaning_comment = _dal.MeaningComment.New();
            _meaning_comment.MeaningID = Meaning.ID;
            _meaning_comment.Value = String.Empty;
            _meaning_comment.MeaningCommentTypeID = MeaningCommentType.ID;
            if (_dal.MeaningComment.Create(_meaning_comment)) { return _meaning_comment; }
            else { return null; }
        }
        /// <summary>
        /// Creates one comment per stored comment type, in the order the types are restored. A
        /// failed Create adds a null entry, so the result always has one item per type. With no
        /// types, the list is empty.
        /// </summary>
        public List<BO.MeaningComment> NewMeaningComment(BO.Meaning Meaning)
        {
            List<BO.MeaningComment> _meaning_comment_list = new List<BO.MeaningComment>();

            List<BO.MeaningCommentType> _comment_type_list = RestoreMeaningCommentType();

            foreach (BO.MeaningCommentType _comment_type in _comment_type_list)
            {
                _meaning_comment_list.Add(NewMeaningComment(Meaning, _comment_type));
            }

            return _meaning_comment_list;
        }
        /// <summary>
        /// Normalizes Value in place before saving, so the caller's object keeps the normalized
        /// text even when the update returns false.
        /// </summary>
        public bool Update(BO.MeaningComment MeaningComment)
        {
            MeaningComment.Value = LORLARIA.FM.N006.Const.BL.Utils.PINEdit.Normalize(MeaningComment.Value, false, _validClassName);
            return _dal.MeaningComment.Update(MeaningComment);
        }
        #endregion

        public int Count()
        {
            return _dal.Word.Count();
        }

        /// <summary>
        /// Asks the environment whether the current user has the Run right on ObjectID for this
        /// plug-in's client. On refusal it throws NoRightException when ThrowException is true and
        /// otherwise returns false. On success it returns true.
        /// </summary>
        public bool CheckRunAccess(int ObjectID, bool ThrowException)
        {
            if (!Environment.CheckAccess(Environment.User, ClientID, ObjectID, null, (int)LORLARIA.FM.N001.Account.BL.Dictionary.RightType.Run))
            {
                if (ThrowException)
                {
                    throw new NoRightException("Nie masz praw do wykonania tej operacji.");
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        #region  MeaningCommentType

        /// <summary>
        /// Tworzy nowy opis znaczenia
        /// </summary>
        public bool CreateMeaningCommentType(BO.MeaningCommentType MeaningCommentType)
        {
            return _dal.MeaningCommentType.Create(MeaningCommentType);
        }

        /// <summary>
        /// Aktualizuje opis znaczenia
        /// </summary>
        public bool UpdateMeaningCommentType(BO.MeaningCommentType MeaningCommentType)
        {
            return _dal.MeaningCommentType.Update(MeaningCommentType);
        }
        /// <summary>
        /// Usuwa opis znaczenia
        /// </summary>
        public bool RemoveMeaningCommentType(BO.MeaningCommentType MeaningCommentType)
        {
            return _dal.MeaningCommentType.Remove(MeaningCommentType);
        }
        /// <summary>
        /// Tworzy nowy opis znaczenia
        /// </summary>
        public BO.MeaningCommentType NewMeaningCommentType()
        {
            return _dal.MeaningCommentType.New();
        }

        #endregion

        #endregion

        #region Layers
        /// <summary>
        /// Groups the four table accessors. Each property builds its accessor from the plug-in on
        /// first read and returns the same instance afterwards.
        /// </summary>
        protected class DAL
        {
            #region VariableDeclarations
            protected Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;
            private LORLARIA.GM.N611.WordDictionary.BL.DAL.Word _dalWord;
            private LORLARIA.GM.N611.WordDictionary.BL.DAL.Meaning _dalMeaning;
            private LORLARIA.GM.N611.WordDictionary.BL.DAL.MeaningComment _dalMeaningComment;
            private LORLARIA.GM.N611.WordDictionary.BL.DAL.MeaningCommentType _dalMeaningCommentType;

            #endregion

            #region ConstructorsAndFinalizers
            protected internal DAL(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn) { _businessLogicPlugIn = BusinessLogicPlugIn; }
            #endregion

            #region Layers
            internal LORLARIA.GM.N611.WordDictionary.BL.DAL.Word Word
            {
                get
                {
                    if (_dalWord == null) { _dalWord = new LORLARIA.GM.N611.WordDictionary.BL.DAL.Word(_businessLogicPlugIn); }
                    return _dalWord;
                }
            }            
            internal LORLARIA.GM.N611.WordDictionary.BL.DAL.Meaning Meaning
            {
                get
                {
                    if (_dalMeaning == null) { _dalMeaning = new LORLARIA.GM.N611.WordDictionary.BL.DAL.Meaning(_businessLogicPlugIn); }
                    return _dalMeaning;
                }
            }
            internal LORLARIA.GM.N611.WordDictionary.BL.DAL.MeaningComment MeaningComment
            {
                get
                {
                    if (_dalMeaningComment == null) { _dalMeaningComment = new LORLARIA.GM.N611.WordDictionary.BL.DAL.MeaningComment(_businessLogicPlugIn); }
                    return _dalMeaningComment;
                }
            }
            internal LORLARIA.GM.N611.WordDictionary.BL.DAL.MeaningCommentType MeaningCommentType
            {
                get
                {
                    if (_dalMeaningCommentType == null) { _dalMeaningCommentType = new LORLARIA.GM.N611.WordDictionary.BL.DAL.MeaningCommentType(_businessLogicPlugIn); }
                    return _dalMeaningCommentType;
                }
            }

            #endregion            
        }
        /// <summary>
        /// Holds the objects from other plug-ins that this class depends on: the author lookup and
        /// the BID source. Each is built from the environment on first use.
        /// </summary>
        protected class RBL
        {
            private IEnvironment _environment;
            private LORLARIA.FM.N004.Author.BL.Author _blAuthor;
            private LORLARIA.FM.N001.Account.BL.BID _blBID;
            internal RBL(IEnvironment Environment)
            {
                _environment = Environment;
            }
            internal LORLARIA.FM.N004.Author.BL.Author Author
            {
                get
                {
                    if (_blAuthor == null) { _blAuthor = new FM.N004.Author.BL.Author(_environment); }
                    return _blAuthor;
                }
            }
            internal LORLARIA.FM.N001.Account.BL.BID BID
            {
                get
                {
                    if (_blBID == null) { _blBID = new FM.N001.Account.BL.BID(_environment); }
                    return _blBID;
                }
            }              

        }
        #endregion

    }
}
