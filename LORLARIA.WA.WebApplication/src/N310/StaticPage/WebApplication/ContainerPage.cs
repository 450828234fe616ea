/*
 * Static page that wraps another web page component, chosen per page. The config's Component
 * parameter maps component names to plugin names, the container BL gives the name for the current
 * page, and the engine builds the matching plugin. Save and Load are delegated to that inner
 * component. When a page is present, Load writes the standard static-page XML and then embeds the
 * inner component's XHTML as raw XML under Component. The name-to-plugin map and the inner
 * component are each built once per instance and cached.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LORLARIA.WA.N310.StaticPage.BL;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using static Gemini.Utility.Normalize;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.BO;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;
using Gemini.Core.BL.Types;
using Gemini.Core.WebApplication.Base;
using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WebApplication
{
    public class ContainerPage : StaticPage
    {
        private global::LORLARIA.WA.N310.StaticPage.BL.ContainerPage _blContainer;
        /// <summary>
        /// Maps a component name to a plugin name. It is filled lazily from configuration.
        /// </summary>
        private Dictionary<string, string> _componentsPlugin;
        /// <summary>
        /// The inner component, created once the page's component name resolves to a configured
        /// plugin.
        /// </summary>
        private IWebPageComponent _webPageComponent;

        /// <summary>
        /// Separator inside each Component parameter value, in the form name|plugin.
        /// </summary>
        private const char PARAM_SPLIT = '|';

        #region Construct & destruction

        public ContainerPage(global::Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam) { }

        #endregion

        #region Properties

        /// <summary>
        /// Mapovani mista vzniku komponenty a nazvu pluginu
        /// </summary>
        protected Dictionary<string, string> ComponentsPlugin
        {
            get
            {
                if (_componentsPlugin == null)
                {
                    _componentsPlugin = new Dictionary<string, string>();
                    // Without a Component parameter the map stays empty, so Component stays null,
                    // Save returns false and Load writes nothing.
                    if (this.Environment.WebPageComponentConfig[ComponentName].Params.Contains("Component"))
                    {

                        foreach (string tmpParam in this.Environment.WebPageComponentConfig[ComponentName].Params["Component"].Values)
                        {
                            // For example, "gallery|GalleryPlugin" gives the key gallery and the
                            // plugin GalleryPlugin. "gallery" splits into 1 part and "a|b|c" into
                            // 3, so both are skipped.
                            string[] values = tmpParam.Split(PARAM_SPLIT);

                            // chybne parametry
                            if (values.Length != 2)
                                continue;


                            // A repeated name does not throw. The later value replaces the earlier
                            // one, so the last configured mapping wins.
                            if (!_componentsPlugin.ContainsKey(values[0]))
                                _componentsPlugin.Add(values[0], values[1]);
                            else
                                _componentsPlugin[values[0]] = values[1];

                        }
                    }
                }

                return _componentsPlugin;

            }

        }

        protected IWebPageComponent Component
        {
            get
            {
                // The name is fetched on every access, even after the component is cached, so
                // BLContainer and BOStaticPage are read each time.
                string url = this.BLContainer.ComponentName(this.BOStaticPage);

                // The component is created only for a non-empty name that has a configured plugin.
                // Otherwise the current field value, possibly null, is returned and creation is
                // tried again on the next access.
                if (_webPageComponent == null && !string.IsNullOrEmpty(url) && ComponentsPlugin.ContainsKey(url))
                {
                    _webPageComponent = this.WebPageEngine.GetWebPageComponent(base.Name, ComponentsPlugin[url], string.Empty);
                }
                
                return _webPageComponent;
            }

        }

        protected global::LORLARIA.WA.N310.StaticPage.BL.ContainerPage BLContainer
        {
            get
            {
                if (_blContainer == null)
                    _blContainer = new global::LORLARIA.WA.N310.StaticPage.BL.ContainerPage(base.Environment);
                return _blContainer;
            }
        }

        /// <summary>
        /// Hands the base class the container BL, so the base and this class share one BL object.
        /// </summary>
        protected override global::LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get
            {
                return BLContainer;
            }
        }
        #endregion

        #region WebPageComponent Members

        public override bool Save()
        {
            // With no inner component there is nothing to save, and false is returned.
            if (this.Component == null) return false;
            return this.Component.Save();
        }

        public override void Load()
        {
            if (this.Component == null) return;

            // The inner component loads first, so its XHTML is ready before it is embedded below.
            this.Component.Load();
            if (BOStaticPage != null)
            {
                base.LoadStandardXML();
                // The InnerXml of the inner component's XHTML is written unescaped, as raw markup,
                // under Component.
                XML.Element.WriteRawXML("Component", this.Component.XHTML().InnerXml);
            }
        }

        #endregion

        #region BusinessLogicPlugIn Members

        #endregion
    }

}
