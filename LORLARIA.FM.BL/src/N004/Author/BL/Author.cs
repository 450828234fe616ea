namespace LORLARIA.FM.N004.Author.BL
{
    /// <summary>
    /// Business logic for author records; each author is tied to at most one user account through
    /// UserID and is created on demand the first time that user is restored.
    /// </summary>
    public class Author : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        #region Declarations

        /// <summary>
        /// Classe para acessar o banco internamente (na BL) usando dtazer na Dal.TypeD relacionados a Author
        /// </summary>
        private class DAL
        {
            /// <summary>
            /// Holds the owning plugin so the data-access object can be built lazily with the same
            /// environment and driver.
            /// </summary>
            public DAL(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            private Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;

            private LORLARIA.FM.N004.Author.BL.DAL.Author _author;
            /// <summary>
            /// BL para o objeto Author, dal da propria plugin
            /// </summary>
            internal LORLARIA.FM.N004.Author.BL.DAL.Author Author
            {
                get
                {
                    // Created on first use and reused afterwards, so every call through this
                    // wrapper shares one data-access instance.
                    if (_author == null)
                    {
                        _author = new LORLARIA.FM.N004.Author.BL.DAL.Author(_businessLogicPlugIn);
                    }
                    return _author;
                }
            }
        }

        // Declaracoes do RBL

        /// <summary>
        /// Classe para acessar o banco internamente (na BL) usando dtazer na Rbl.TypeD relacionados a Account
        /// </summary>
        private class RBL
        {
            public RBL(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            private Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;

            private LORLARIA.FM.N001.Account.BL.Account _blAccount;
            /// <summary>
            /// BL para o objeto Account, instancia da plugin
            /// </summary>
            internal LORLARIA.FM.N001.Account.BL.Account Account
            {
                get
                {
                    // Lazily built from the plugin environment only, so the account plugin is not
                    // loaded until a user lookup is actually needed.
                    if (_blAccount == null)
                    {
                        _blAccount = new LORLARIA.FM.N001.Account.BL.Account(_businessLogicPlugIn.Environment);
                    }
                    return _blAccount;
                }
            }
        }

        /// <summary>
        /// Instancia para acesso aos outros Dal na plugin
        /// </summary>
        private DAL _dal;
        /// <summary>
        /// Instancia para acesso outras Bl nas outras plugins
        /// </summary>
        private RBL _rbl;

        #endregion

        #region Declarations

        /// <summary>
        /// Nome da plugin
        /// </summary>
        public override string Name
        {
            get { return "LORLARIA.FM.004.Author.BL"; }
        }

        /// <summary>
        /// Sobrescreve a propriedade do ClientID com o cliente da Plugin selecionada
        /// </summary>
        public override long ClientID
        {
            // Always reports the plugin client, whatever client is currently selected.
            get { return Dictionary.Clients.PlugIn; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Construtor
        /// </summary>
        public Author(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            // Both wrappers only store this instance here; no database or account plugin work
            // happens during construction.
            _dal = new DAL(this);
            _rbl = new RBL(this);
        }

        #endregion

        #region Restore

        /// <summary>
        /// Retorna o objeto para o usuário especifico
        /// </summary> 
        public LORLARIA.FM.N004.Author.BL.BO.Author Restore(Gemini.Core.BL.Interface.BO.IUser User)
        {
            // Looks up the author bound to this user; if none exists, one is created from the
            // user's display name and ID, so this overload never returns null for a found user.
            LORLARIA.FM.N004.Author.BL.BO.Author author = _dal.Author.Restore(User, false);

            if (author == null)
            {
                author = _dal.Author.New();
                author.Name = User.DisplayName;
                author.UserID = User.ID;

                // The new author is returned even if Create fails, since its result is not
                // checked.
                _dal.Author.Create(author);
            }

            return author;

        }

        /// <summary>
        /// Retorna o objeto especificado
        /// </summary> 
        public LORLARIA.FM.N004.Author.BL.BO.Author Restore(long? AuthorID)
        {
            return _dal.Author.Restore(AuthorID);

        }

        /// <summary>
        /// Retorna um novo objeto
        /// </summary> 
        public LORLARIA.FM.N004.Author.BL.BO.Author New()
        {
            return _dal.Author.New();
        }

        /// <summary>
        /// Restore da prop Author.Name
        /// </summary>
        public string RestoreName(long? AuthorID)
        {
            // An unknown or null ID yields an empty string rather than null, so callers can bind
            // the result directly.
            LORLARIA.FM.N004.Author.BL.BO.Author author = _dal.Author.Restore(AuthorID);

            if (author == null)
            {
                return string.Empty;
            }

            return author.Name;
        }

        /// <summary>
        /// Restore da prop Author.UserName pegada do objeto user relacionado
        /// </summary> 
        public string RestoreUserName(LORLARIA.FM.N004.Author.BL.BO.Author Author)
        {
            // Authors without a user skip the account lookup; a user ID with no matching account
            // also gives an empty string.
            if (!Author.UserID.HasValue)
            {
                return string.Empty;
            }
            LORLARIA.FM.N001.Account.BL.BO.User user = _rbl.Account.User.RestoreByID(Author.UserID);

            if (user != null)
            {
                return user.DisplayName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Verifica se o author esta relacionado com algum Usuario
        /// </summary> 
        public bool IsUserRelated(LORLARIA.FM.N004.Author.BL.BO.Author Author)
        {
            // True only when UserID is set and the account plugin still finds that user, so a
            // dangling ID counts as unrelated.
            if (!Author.UserID.HasValue)
            {
                return false;
            }
            LORLARIA.FM.N001.Account.BL.BO.User user = _rbl.Account.User.RestoreByID(Author.UserID);

            if (user != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Restore da lista de objetos Author que tem usuarios reletados com eles
        /// </summary>
        public System.Collections.Generic.List<LORLARIA.FM.N004.Author.BL.BO.Author> RestoreUsersOnly()
        {
            return _dal.Author.RestoreUsersOnly();
        }

        /// <summary>
        /// Restore da lista de objetos Author
        /// </summary>
        public System.Collections.Generic.List<LORLARIA.FM.N004.Author.BL.BO.Author> Restore()
        {
            return _dal.Author.Restore();
        }

        #endregion

        #region DML Methods

        /// <summary>
        /// Remove um objeto
        /// </summary> 
        public bool Remove(LORLARIA.FM.N004.Author.BL.BO.Author Author)
        {
            // A null argument returns false instead of reaching the data layer; Update and Create
            // follow the same rule.
            if (Author == null)
            {
                return false;
            }

            return _dal.Author.Remove(Author);
        }

        /// <summary>
        /// Atualiza um objeto
        /// </summary> 
        public bool Update(LORLARIA.FM.N004.Author.BL.BO.Author Author)
        {
            if (Author == null)
            {
                return false;
            }

            return _dal.Author.Update(Author);
        }

        /// <summary>
        /// Cria um objeto
        /// </summary> 
        public bool Create(LORLARIA.FM.N004.Author.BL.BO.Author Author)
        {
            if (Author == null)
            {
                return false;
            }

            return _dal.Author.Create(Author);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deleta os registros
        /// </summary> 
        public Gemini.Core.BL.Base.MethodResult Delete()
        {
            Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();

            // Any exception from the bulk delete is collected into the result instead of
            // propagating, so callers must inspect the result to detect failure.
            try
            {
                _dal.Author.Delete();
            }
            catch (System.Exception ex)
            {
                result.Add(ex);
            }

            return result;
        }

        #endregion
    }
}
