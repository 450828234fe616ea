/*
 * Writes the forum path for the forum named by the fid request parameter. Load passes that ID to
 * the forum business object's RestoreForumPathByID. It then writes a ForumPath element with one
 * Forum child, carrying ID and name, for each forum returned, in the order returned. If no forums
 * come back, nothing is written. The business object is created from the environment on first use,
 * and it also supplies ClientID. Exceptions are mailed with the project name and URL, then thrown
 * again.
 */
using System;
using System.Collections.Generic;

using Gemini.Core;
using Gemini.Core.BL;
using Gemini.Core.WebApplication;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;

using LORLARIA.GM.N612.Forum.BL;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.WebApplication
{
    public class ForumPath : WebPageComponent
    {
        private const string ADD_READ_ON_AJAX_ATTRIBUTE = "ReadOnAjax";

        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;

        public ForumPath(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) { }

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

        /// <summary>
        /// ClientID is taken from the forum business object, not from the component parameters.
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

                // ID stays null when fid is missing or empty, and null is passed on as is. A
                // non-numeric fid makes Convert.ToInt32 throw, and the catch below reports that
                // and throws it again.
                int? ID = null;
                string idStr = this.Environment.GetRequestParamString("fid");
                if (!string.IsNullOrEmpty(idStr))
                {
                    ID = Convert.ToInt32(idStr);
                }

                System.Collections.Generic.List<LORLARIA.GM.N612.Forum.BL.BO.Forum> Forums = this.BLForum.RestoreForumPathByID(ID);
                // With a null or empty list, no ForumPath element is written at all.
                if (Forums != null && Forums.Count > 0)
                {
                    // The braces only show nesting; each Start must be matched by one End.
                    this.XML.Element.Start("ForumPath"); {
                        foreach (LORLARIA.GM.N612.Forum.BL.BO.Forum forum in Forums)
                        {
                            this.XML.Element.Start("Forum"); {
                                this.XML.Element.Attribute("ID", forum.ID);
                                this.XML.Element.Attribute("name", forum.Name);
                            } this.XML.Element.End();
                        }
                    } this.XML.Element.End();
                }
            }
            catch (Exception e)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali( ( (global::Gemini.Core.BL.Interface.BO.IEnvironment)   base.Environment  ).ProjectName, e, string.Concat(base.Environment.Domain, base.Environment.URL) ) ;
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
