/*
 * Shows whether one web site is linked to a given web page template as an on/off flag, reading the
 * starting state from the business layer and writing each change back to it.
 */
using System;
using Gemini.Core.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
    public class WebSiteWebPageTemplateView : BaseView<BL.BO.WebSite, Manager>
    {
        private BL.BO.WebPageTemplate _WebPageTemplate;
        private bool _isEnabled;

        public WebSiteWebPageTemplateView(BL.BO.WebSite WebSite, BL.BO.WebPageTemplate WebPageTemplate) : base(WebSite)
        {
            _WebPageTemplate = WebPageTemplate;
            // The flag starts true only when Restore returns a non-null link for this site and
            // template.
            _isEnabled = ParrentBL.WebSiteWebPageTemplate.Restore(this.Source, _WebPageTemplate) != null;
        }

        public string Name
        {
        	get { return this.Source.Name; }
        }

        public Boolean IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                // The setter never compares with the old value, so assigning true twice calls
                // Create twice.
                _isEnabled = value;
                if (_isEnabled)
                    ParrentBL.WebSiteWebPageTemplate.Create(this.Source, _WebPageTemplate);
                else
                    ParrentBL.WebSiteWebPageTemplate.Remove(this.Source, _WebPageTemplate);
            }
        }
    }
}
