/*
 * A read-only grid row over a WebSite business object, exposing its name, default domain address
 * and creation date. The domain address is resolved through a static domain dictionary. That
 * dictionary is built from the shared ParrentBL the first time any instance needs it and is reused
 * by all instances after that.
 */
using System.Collections.Generic;
using Gemini.Core.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSite
{
    public class WebSiteView : BaseView<BL.BO.WebSite, Manager>
    {
        #region Constructor

        public WebSiteView(BL.BO.WebSite WebSite)
            : base(WebSite)
        {        
        }

        #endregion

        #region PropertyName

        /// <summary>
        /// Names of the view's properties, as the list binds its columns.
        /// </summary>
        public static class PropertyName
        {
            /// <summary>
            /// These constants match the property names below, so columns can be bound by name.
            /// </summary>
            public const string ID = "ID";
            public const string Name = "Name";
            public const string Domain = "Domain";
            public const string CreateDate = "CreateDate";
        }

        #endregion

		#region Properties

        /// <summary>
        /// Static, so all WebSiteView instances share it. Once built, nothing in this class
        /// rebuilds it.
        /// </summary>
        private static Gemini.Utility.Collections.Dictionary<BL.BO.Domain> _domainDictionary;

        public string Name
		{
			get { return Source.Name; }
		}

        public string Domain
        {
            get { return GetDomain(); }
        }

        public string CreateDate
        {
            // The date text is whatever ToString returns for CreateDate.
            get { return Source.Extension.CreateDate.ToString(); }
        }

		#endregion

		#region Method

        protected string GetDomain()
        {

            // A missing source or a missing default domain ID yields an empty string, and no
            // domain lookup happens.
            if (Source != null && Source.DefaultDomainID.HasValue == true)
            {
                if (_domainDictionary == null)
                {
                    // Built with the full list from Restore(), plus the Restore and New methods
                    // for IDs beyond that list.
                    _domainDictionary = new Gemini.Utility.Collections.Dictionary<BL.BO.Domain>(
                        ParrentBL.Domain.Restore(),
                        ParrentBL.Domain.Restore,
                        ParrentBL.Domain.New);
                }

                // Returns the Address of the domain whose ID equals DefaultDomainID.
                return _domainDictionary.Restore(Source.DefaultDomainID.Value).Address;
            }

            return string.Empty;
        }

        #endregion
    }
}
