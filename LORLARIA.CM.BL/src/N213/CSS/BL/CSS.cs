/*
 * Business-logic plug-in for CSS templates and headers. The constructor builds one data-access
 * holder and two front classes that reach it back through the plug-in. Each call therefore flows
 * from CSSTemplate or CSSHeader to a lazily created DAL object bound to this plug-in. Headers are
 * created, updated or removed according to their ID and content, and templates can also be
 * rendered as CSS rule strings.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;

using LORLARIA.CM.N213.CSS.BL.BO;


namespace LORLARIA.CM.N213.CSS.BL
{
    #region CSS

    public class CSS : BusinessLogicPlugIn
    {
        #region Basic methods

        private CSS.CSSTemplateBL _cssTemplate;

        public CSS.CSSTemplateBL CSSTemplate
        {
            get { return _cssTemplate ; }
        }


        private CSS.CSSHeaderBL _cssHeader;

        public CSS.CSSHeaderBL CSSHeader
        {
            get { return _cssHeader; }
        }

        #endregion



        #region Repository

        /// <summary>
        /// Holder of the DAL objects, set once in the constructor before the front classes are
        /// made.
        /// </summary>
        private DALRepository _dal;

        protected DALRepository DAL
        {
            get { return _dal; }
        }

        /// <summary>
        /// Creates each DAL object on first access and reuses it afterwards; all of them share the
        /// plug-in passed in.
        /// </summary>
        protected class DALRepository
        {
            Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;

            internal DALRepository(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            private LORLARIA.CM.N213.CSS.BL.DAL.CSS _dalCSS;
        
            internal LORLARIA.CM.N213.CSS.BL.DAL.CSS CSS
            {
                get
                {
                    if (_dalCSS == null)
                    {
                        _dalCSS = new LORLARIA.CM.N213.CSS.BL.DAL.CSS(_businessLogicPlugIn);
                    }

                    return _dalCSS;
                }
            }


            private LORLARIA.CM.N213.CSS.BL.DAL.CSSHeader _dalCSSHeader;

            internal LORLARIA.CM.N213.CSS.BL.DAL.CSSHeader CSSHeader
            {
                get
                {
                    if (_dalCSSHeader == null)
                    {
                        _dalCSSHeader = new LORLARIA.CM.N213.CSS.BL.DAL.CSSHeader(_businessLogicPlugIn);
                    }

                    return _dalCSSHeader;
                }
            }
        }

        #endregion


        #region Constructor

        public CSS(Gemini.Core.BL.Interface.IEnvironment Environment) :
            base(Environment)
        {
            // The holder is created before the front classes, which reach it through this
            // plug-in's DAL property.
            _dal = new DALRepository(this);

            _cssTemplate = new CSSTemplateBL(this);
            _cssHeader = new CSSHeaderBL(this);
        }

        #endregion

        #region Properties

        public override string Name
        {
            get { return "PI.CM.213.CSS.BL"; }
        }

        /// <summary>
        /// Reports the fixed plug-in client ID from the dictionary, the same for every instance.
        /// </summary>
        public override long ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }

        #endregion

        #region CSSHeader

        /// <summary>
        /// Header operations, each delegating to the shared header DAL object of the owning
        /// plug-in.
        /// </summary>
        public class CSSHeaderBL : BusinessLogicPlugInClass<CSS>
        {
            public CSSHeaderBL(CSS BL) : base(BL)
            {
            }

            #region Public methods

            public List<CSSHeader> Restore()
            {
                return BLP.DAL.CSSHeader.Restore();
            }

            /// <summary>
            /// An empty or null Header removes the row, a missing ID creates a new row, and
            /// anything else updates the existing row. On the remove path the result stays true
            /// whatever Remove returns. For example, saving a header with ID 5 and Header ""
            /// deletes it and reports true.
            /// </summary>
            public bool Save(CSSHeader CSSHeader)
            {
                bool _result = true;
                if (string.IsNullOrEmpty(CSSHeader.Header))
                {
                    BLP.DAL.CSSHeader.Remove(CSSHeader);
                }
                else if (!CSSHeader.ID.HasValue)
                {
                    _result = BLP.DAL.CSSHeader.Create(CSSHeader);
                }
                else
                {
                    _result = BLP.DAL.CSSHeader.Update(CSSHeader);
                }
                return _result;
            }

            /// <summary>
            /// Re-reads by the ID taken from the given object, so only that ID matters.
            /// </summary>
            public CSSHeader Restore(IBaseUnique<long?> BO)
            {
                return BLP.DAL.CSSHeader.Restore(BO.ID);
            }

            public CSSHeader Restore(long? ID)
            {
                return BLP.DAL.CSSHeader.Restore(ID);
            }

            public CSSHeader RestoreByWebSiteID(long? WebSiteID)
            {
                return BLP.DAL.CSSHeader.RestoreByWebSiteID(WebSiteID);
            }

            public CSSHeader New()
            {
                return BLP.DAL.CSSHeader.New();
            }

            public bool Remove(CSSHeader CSSHeader)
            {
                return BLP.DAL.CSSHeader.Remove(CSSHeader);
            }

            /// <summary>
            /// Returns the Header of the first row from the full restore, or an empty string when
            /// there are no rows. Which row comes first depends on the order the DAL returns.
            /// </summary>
            public string Default()
            {
                string _result = string.Empty;
                List<CSSHeader> _headers = BLP.DAL.CSSHeader.Restore();
                if (_headers.Count > 0)
                {
                    _result = _headers[0].Header;
                }
                return _result;
            }

            #endregion
        }

        #endregion

        #region CSSTemplate

        /// <summary>
        /// Template operations delegating to the CSS DAL object of the owning plug-in.
        /// </summary>
        public class CSSTemplateBL : BusinessLogicPlugInClass<CSS>
        {
            public CSSTemplateBL(CSS BL) : base(BL)
            {
            }

            #region Public methods

            public List<BO.CSS> Restore()
            {
                return BLP.DAL.CSS.Restore();
            }

            public BO.CSS Restore(IBaseUnique<long?> BO)
            {
                return BLP.DAL.CSS.Restore(BO.ID);
            }

            public BO.CSS Restore(long? ID)
            {
                return BLP.DAL.CSS.Restore(ID);
            }

            /// <summary>
            /// Builds one CSS rule per row from RestoreNotNull. The doubled braces are literal
            /// braces, so ClassCSS btn with InlineCSS color:red gives .btn {color:red}.
            /// </summary>
            public List<string> RestoreStyle()
            {
                List<string> _result = new List<string>();
                List<BO.CSS> _styles = BLP.DAL.CSS.RestoreNotNull();
                foreach (BO.CSS _style in _styles)
                {
                    _result.Add(string.Format(".{0} {{{1}}}", _style.ClassCSS, _style.InlineCSS));
                }
                return _result;
            }

            /// <summary>
            /// Rows with an ID are updated and rows without one are created. An exception is
            /// recorded in the result instead of being thrown.
            /// </summary>
            public MethodResult Save(BO.CSS CSS)
            {
                MethodResult _result = new MethodResult();
                try
                {
                    if (CSS.ID.HasValue)
                    {
                        _result.SetSuccess = BLP.DAL.CSS.Update(CSS);
                    }
                    else
                    {
                        _result.SetSuccess = BLP.DAL.CSS.Create(CSS);
                    }
                }
                catch (System.Exception ex)
                {
                    _result.Add(ex);
                }
                return _result;
            }

            public bool Remove(BO.CSS CSS)
            {
                return BLP.DAL.CSS.Remove(CSS);
            }

            public BO.CSS New()
            {
                return BLP.DAL.CSS.New();
            }

            #endregion
        }

        #endregion
    }

    #endregion
}
