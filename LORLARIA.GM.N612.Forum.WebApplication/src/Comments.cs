/*
 * Writes the flags the comments template needs. When the page engine reports parameter key 21,
 * Load writes CommentsAllowed 1 and the IUA authorization flag into the component XML; otherwise
 * it writes CommentsAllowed 0. Load also reads the ReadOnAjax template attribute and the
 * pageNumber and pageSize request parameters, scoped by ClientID. ClientID comes from a forum
 * business object that is created on first use. Save, IsParamKey, GetParamKey and IsValid return
 * fixed answers. Any exception in Load is mailed with the project name and domain plus URL, then
 * thrown again.
 */
using System;

using Gemini.Core;
using Gemini.Core.BL;
using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;

using LORLARIA.GM.N612.Forum.BL;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.WebApplication
{
    public class Comments : WebPageComponent
    {
        /// <summary>
        /// Name of the template attribute whose value "1" switches ReadOnAjax on.
        /// </summary>
        private const string ADD_READ_ON_AJAX_ATTRIBUTE = "ReadOnAjax";

        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;
                
        public Comments(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) { }

        /// <summary>
        /// Built from the environment on first access and then reused, so reading ClientID also
        /// creates it.
        /// </summary>
        protected LORLARIA.GM.N612.Forum.BL.Forum BLForum
        {
            get
            {
                if (this._blForum == null)
                {
                    this._blForum = new LORLARIA.GM.N612.Forum.BL.Forum(this.Environment);
                }
                return this._blForum;
            }
        }

        protected Gemini.Core.BL.Interface.BO.IWebSite WebSite
        {
            get
            {
                return this.WebPageEngine.WebSite;
            }
        }

        /// <summary>
        /// The ClientID is taken from the forum business object, so request parameters are scoped
        /// to the forum's client.
        /// </summary>
        override public long ClientID
        {
            get
            {
                return this.BLForum.ClientID;
            }
        }

        override public bool Save()
        {
            return true;
        }

        override public void Load()
        {
            try
            {
                if (this.WebPageEngine.IsParamKey(21))
                {
                    this.XML.Element.Add("CommentsAllowed", 1);
                    // IUA is 1 for an authorized user and 0 for anyone else.
                    this.XML.Element.Add("IUA", this.WebPageEngine.IsUserAuthorized ? 1 : 0);

                    bool ReadOnAjax = false;

                    if (TemplateParam.Contains(ADD_READ_ON_AJAX_ATTRIBUTE))
                    {
                        // Only the exact string "1" sets the flag; a missing attribute or any
                        // other value leaves it false.
                        ReadOnAjax = (TemplateParam[ADD_READ_ON_AJAX_ATTRIBUTE].Value == "1");
                    }

                    // Paging parameters are read scoped to this component's ClientID. A non-numeric
                    // page number falls back to 1; a non-null, non-numeric page size throws.
                    string PageNumberStr = this.Environment.GetRequestParamString("pageNumber", this.ClientID);

                    int PageNumber = 1;

                    if(PageNumberStr!=null)
                    {
                        if (!int.TryParse(PageNumberStr, out PageNumber))
                        {
                            PageNumber = 1;
                        }
                    }

                    string PageSizeStr = this.Environment.GetRequestParamString("pageSize", this.ClientID);

                    // A page size of 10 is used when no pageSize parameter is present.
                    int PageSize = 10;

                    if(PageSizeStr!=null)
                    {
                        PageSize = Convert.ToInt32(PageSizeStr);
                    }
                }
                else
                {
                    this.XML.Element.Add("CommentsAllowed", 0);
                }
            }
            catch (Exception e)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali( ( (global::Gemini.Core.BL.Interface.BO.IEnvironment)   base.Environment  ).ProjectName, e, string.Concat(base.Environment.Domain, base.Environment.URL) ) ;
                // The exception is thrown again after it is mailed, so the caller still sees the
                // failure.
                throw e;
            }
        }

        override public bool IsParamKey(long ParamKey)
        {
            return false;
        }

        override public object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        override public bool IsValid
        {
            get { return true; }
        }
    }
}
