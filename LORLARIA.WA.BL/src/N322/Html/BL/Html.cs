/*
 * Exposes HTML records as a business-logic plug-in. Create, update, remove, restore and new calls
 * are passed straight to one data-access object, which the constructor builds with the plug-in
 * itself, and their results come back unchanged.
 */
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.WA.N322.Html.BL.BO;
using LORLARIA.WA.N322.Html.BL.DAL;
using System;
using System.Collections.Generic;

namespace LORLARIA.WA.N322.Html.BL
{
    public class Html : BusinessLogicPlugIn
    {
        LORLARIA.WA.N322.Html.BL.DAL.Html _dalHtml;

        public Html(IEnvironment Environment)
            : base(Environment)
        {
            // The data-access object receives this plug-in and is created once per plug-in, so
            // every call below shares it; no method here checks its argument for null.
            _dalHtml = new LORLARIA.WA.N322.Html.BL.DAL.Html(this);
        }

        #region Plugin

        /// <summary>
        /// Reports the plug-in's client ID from its own dictionary.
        /// </summary>
        public override Int64 ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }

        public override string Name
        {
            get { return "LORLARIA.WA.322.Html.BL"; }
        }

        #endregion

        public bool Create(LORLARIA.WA.N322.Html.BL.BO.Html Html)
        {
            return _dalHtml.Create(Html);
        }
        public bool Update(LORLARIA.WA.N322.Html.BL.BO.Html Html)
        {
            return _dalHtml.Update(Html);
        }
        public bool Remove(LORLARIA.WA.N322.Html.BL.BO.Html Html)
        {
            return _dalHtml.Remove(Html);
        }

        /// <summary>
        /// Restore is overloaded: with no argument it returns a list, and with an ID it returns a
        /// single object.
        /// </summary>
        public IList<LORLARIA.WA.N322.Html.BL.BO.Html> Restore()
        {
            return _dalHtml.Restore();
        }
        public LORLARIA.WA.N322.Html.BL.BO.Html Restore(Nullable<Int64> ID)
        {
            return _dalHtml.Restore(ID);
        }
        public LORLARIA.WA.N322.Html.BL.BO.Html New()
        {
            return _dalHtml.New();
        }
    }

}
