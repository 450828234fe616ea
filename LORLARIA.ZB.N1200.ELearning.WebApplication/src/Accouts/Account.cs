/*
 * A page component that writes only a Config element holding the IUA authorization flag. Save and
 * IsValid always return true, and for every key IsParamKey returns false and GetParamKey returns
 * null, so the component accepts any submission and exposes no parameters. Its ELearning business
 * layer is created on first use and is read here only for ClientID.
 */
using System;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication.Accouts
{
    public class Account : WebPageComponent
    {
        #region Fields

        private Engine _webPageEngine;
        private ZSBELearning _blELearning;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public Account(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Instance ELearning BL
        /// </summary>
        public ZSBELearning BLELearning
        {
            get
            {
                if (_blELearning == null)
                {
                    _blELearning = new ZSBELearning(this.Environment);
                }

                return _blELearning;
            }
        }

        /// <summary>
        /// Client ID
        /// </summary>
        public override Int64 ClientID
        {
            // Reading ClientID creates the business layer if it does not exist yet.
            get { return this.BLELearning.ClientID; }
        }

        #endregion

        #region Methods

        public override bool Save()
        {
            return true;
        }

        public override void Load()
        {
            XML.Element.Start("Config");
            // "1" when the engine reports an authorized user, otherwise "0", the same flag Login
            // writes.
            XML.Element.Attribute<string>("IUA", WebPageEngine.IsUserAuthorized ? "1" : "0");
            XML.Element.End();
        }

        public override bool IsValid
        {
            get { return true; }
        }

        public override bool IsParamKey(long ParamKey)
        {
            return false;
        }

        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }
        #endregion
    }
}
