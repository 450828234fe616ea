/*
 * Component hierarchy for web pages, Ajax calls and API calls. BaseComponent owns a GXML buffer
 * rooted at "Data". Subclasses fill it in Load. Render then appends the Config section (URLs,
 * language, environment paths, date parts, user) and the Messages section from MethodResult, reads
 * the finished document and wraps the transform output in a RenderResultBase. The order matters:
 * every write must happen before XML.XML is first read, because that read closes the root and
 * caches the parsed document. WebPageComponent can also find sibling components through the page
 * engine and generate unique HTML IDs.
 */
using System;
using System.Xml;
using System.Xml.Xsl;

using System.Web;

using Gemini.Core.BL.Base;

namespace Gemini.Core.WebApplication.Base
{
    #region - AjaxComponent - 

    /// <summary>
    /// Renders through the Ajax transform, and exposes the method name as FunctionName and the
    /// request XML node as AjaxRequestParams.
    /// </summary>
    public abstract class AjaxComponent : BaseComponent<Gemini.Core.WebApplication.Interface.IAjaxComponentParam, Interface.IAjaxComponentDescription>, Interface.IAjaxComponent
    {
        #region - Members -

        public XmlNode AjaxRequestParams { get { return ComponentParam.AjaxRequestParams; } }

        #endregion

        #region - Constructor - 

        public String FunctionName { get { return MethodName; } }

        public AjaxComponent(AjaxComponentParam AjaxRequestParams) : base(AjaxRequestParams) { }

        #endregion        

        #region - Methods - 

        /// <summary>
        /// Unlike APIComponent, this branch does not test the transform for null before passing it
        /// to TransformAJAX.
        /// </summary>
        public override Interface.IRenderResult Render(XslCompiledTransform XSLWebPageComponent)
        {
            if (this.IsXSLRender)
            {
                SaveConfigNode();
                SaveMethodResult();

                return new RenderResultBase(Gemini.Utility.XSL.TransformAJAX(XSLWebPageComponent, XML.XML));
            }
            // When XSL rendering is off, the parsed document is returned without Config or
            // Messages sections.
            return new RenderResultBase(XML.XML);
        }

        /// <summary>
        /// Writes an Error element with a message attribute at the writer's current position, so
        /// where it lands depends on which elements are still open.
        /// </summary>
        protected void WriteErrorMessage(String Message)
        {
            this.XML.Element.Start("Error");
            this.XML.Element.Attribute<String>("message", Message);
            this.XML.Element.End();
        }


        #endregion

        #region - Base Members - 

        public override void Load()
        {
            this.XML.Element.Add<String>("FunctionName", this.FunctionName);
        }

        #endregion
    }

    #endregion

    #region - BaseComponent - 

    /// <summary>
    /// Generic base that binds a typed parameter object to the plugin base, and provides the shared
    /// XML buffer plus the Config and Messages writers that every Render uses.
    /// </summary>
    public abstract class BaseComponent<TComponentParam, TDescription> : Gemini.Core.BL.Base.BasePlugIn<Interface.IEnvironment, TDescription>, Interface.IBaseComponent
        where TComponentParam : Interface.IBaseComponentParam
        where TDescription : Gemini.Core.BL.Interface.IBaseDescription
    {
        #region - Members - 

        /// <summary>
        /// Created on first access, so SaveMethodResult always finds an instance even if the
        /// subclass never recorded a result.
        /// </summary>
        protected Gemini.Core.BL.Base.MethodResult MethodResult
        {
            get
            {
                if (_MethodResult == null)
                {
                    _MethodResult = new Gemini.Core.BL.Base.MethodResult(true);
                }
                return _MethodResult;
            }
        }
        protected Boolean IsUserAuthorized { get { return ComponentParam.WebPageEngine.IsUserAuthorized; } }


        public Gemini.Core.BL.Interface.BO.IWebSite WebSite { get { return WebPageEngine.WebSite; } }
        public Gemini.Core.BL.Interface.BO.IWebPage WebPage { get { return WebPageEngine.WebPage; } }

        public Interface.IWebPageEngine WebPageEngine { get { return ComponentParam.WebPageEngine; } }
        public Gemini.Core.BL.Interface.IParamConfig TemplateParam { get { return ComponentParam.TemplateParam; } }

        public String ComponentName { get { return ComponentParam.ComponentName; } }
        public String MethodName { get { return ComponentParam.Name; } }
        /// <summary>
        /// The single output buffer for this component; Load writes into it and Render reads it,
        /// and after the first XML.XML read further writes are not reflected.
        /// </summary>
        protected GXML XML { get; private set; }
        protected TComponentParam ComponentParam { get; private set; }
        MethodResult _MethodResult;

        #endregion

        #region - Constructor - 

        /// <summary>
        /// The environment comes from the parameter object; the GXML buffer is built after the base
        /// call, using the Environment property.
        /// </summary>
        public BaseComponent(TComponentParam ComponentParam): base(ComponentParam.Environment)
        {
            this.ComponentParam = ComponentParam;
            this.XML = new GXML(Environment);
        }

        #endregion

        #region - Methods - 

        public virtual Boolean IsXSLRender { get { return true; } }
        public abstract void Load();
        public abstract Gemini.Core.WebApplication.Interface.IRenderResult Render(XslCompiledTransform XSLWebPageComponent);

        /// <summary>
        /// Writes one Config element under the root. The language falls back to the default when no
        /// current language is set. Each date part reads DateTime.Now separately.
        /// </summary>
        protected void SaveConfigNode()
        {
            this.XML.Element.Start("Config");
            this.XML.Element.Add("Domain", this.WebPageEngine.DomainURL);
            this.XML.Element.Add("URL", this.WebPageEngine.WebPageURL);
            this.XML.Element.Add("URLReferrer", this.WebPageEngine.URLReferrer);
            this.XML.Element.Add("Debug", "0");
            this.XML.Element.Add("LanguageDefault", this.Environment.LanguageConfig.Default.ISO639_3);
            this.XML.Element.Add("Language", this.Environment.LanguageConfig.Current != null ? this.Environment.LanguageConfig.Current.ISO639_3 : this.Environment.LanguageConfig.Default.ISO639_3);
            this.XML.Element.Add("Port", this.Environment.Port);
            this.XML.Element.Add("ProjectName", this.Environment.ProjectName);
            this.XML.Element.Add("ResoursesVersion", this.Environment.ResoursesVersion);
            this.XML.Element.Add("ProjectPath", this.Environment.ProjectWebApplicationPath);
            this.XML.Element.Add("CommonPath", this.Environment.CommonWebApplicationPath);
            this.XML.Element.Add("Name", this.Name);
            this.XML.Element.Add("Year", DateTime.Now.Year);
            this.XML.Element.Add("Month", DateTime.Now.Month);
            this.XML.Element.Add("Day", DateTime.Now.Day);
            this.XML.Element.Add("DayOfWeek", DateTime.Now.DayOfWeek);
            this.XML.Element.Add("DayOfYear", DateTime.Now.DayOfYear);


            // Without a user, the value 0 is passed to the Encrypt call instead of an ID.
            this.XML.Element.Add("UID", Gemini.Utility.Cipher.Rindel.Encrypt(this.Environment.User != null ? this.Environment.User.ID : (Int64?)0));
            this.XML.Element.Add("Ticks", DateTime.Now.Ticks);


            this.XML.Element.Start("User");
            // XmlTextWriter only accepts attributes right after an element start, so the user
            // attributes must come before the Version child element.
            if (this.Environment.User != null)
            {
                this.XML.Element.Attribute<Int64?>("ID", this.Environment.User.ID);
                this.XML.Element.Attribute<String>("DisplayName", this.Environment.User.DisplayName);
                this.XML.Element.Attribute<String>("DisplayNickname", this.Environment.User.DisplayNickname);
                this.XML.Element.Attribute<Int64?>("GroupID", this.Environment.User.GroupID);
            }
            // Version is always written inside User, even when there is no user and User has no
            // attributes.
            this.XML.Element.Add("Version", Gemini.Core.BL.Utility.Version.GetCurrent());
            this.XML.Element.End();
            this.XML.Element.End();
        }

        /// <summary>
        /// Writes a Messages wrapper only when IsMessages is true. Inside it, each flag adds a
        /// group that scans MessageList for its one type. For example, one Information and one
        /// Error yield Messages/Informations/Information and Messages/Errors/Error, each text as
        /// CDATA.
        /// </summary>
        protected void SaveMethodResult()
        {
            if (this.MethodResult.IsMessages)
            {
                this.XML.Element.Start("Messages");
                if (this.MethodResult.IsInformation)
                {
                    this.XML.Element.Start("Informations");
                    foreach (Gemini.Core.BL.Base.MethodResult.Message M in this.MethodResult.MessageList)
                    {
                        if (M.Type == Gemini.Core.BL.Base.MethodResult.TextType.Information)
                        {
                            this.XML.Element.CData("Information", M.Text);
                        }
                    }
                    this.XML.Element.End();
                }

                if (this.MethodResult.IsExceptions)
                {
                    this.XML.Element.Start("Exceptions");
                    foreach (Gemini.Core.BL.Base.MethodResult.Message M in this.MethodResult.MessageList)
                    {
                        if (M.Type == Gemini.Core.BL.Base.MethodResult.TextType.Exception)
                        {
                            this.XML.Element.CData("Exception", M.Text);
                        }
                    }
                    this.XML.Element.End();
                }

                if (this.MethodResult.IsErrors)
                {
                    this.XML.Element.Start("Errors");
                    foreach (Gemini.Core.BL.Base.MethodResult.Message M in this.MethodResult.MessageList)
                    {
                        if (M.Type == Gemini.Core.BL.Base.MethodResult.TextType.Error)
                        {
                            this.XML.Element.CData("Error", M.Text);
                        }
                    }
                    this.XML.Element.End();
                }

                this.XML.Element.End();
            }
        }

        #endregion
    }

    #endregion    

    #region - WebPageComponent - 

    /// <summary>
    /// Page-slot component: adds validity, saving and parameter-key lookup for subclasses, and
    /// always renders through its XSLT.
    /// </summary>
    public abstract class WebPageComponent : BaseComponent<Gemini.Core.WebApplication.Interface.IWebPageComponentParam, Gemini.Core.WebApplication.Interface.IWebPageComponentDescription>, Gemini.Core.WebApplication.Interface.IWebPageComponent
    {
        #region - Members - 

        public abstract Boolean IsValid { get; }

        public Int32? SlotID { get { return ComponentParam.SlotID; } }
        public Int64? ComponentID { get { return ComponentParam.ComponentID; } }

        protected XslCompiledTransform XSL { get { return ComponentParam.XSLWebPageComponent; } }

        /// <summary>
        /// Overrides the plugin name with the parameter object's Name, which SaveConfigNode writes
        /// and GetHTMLCodeID uses as a prefix.
        /// </summary>
        public override String Name
        {
            get
            {
                return ComponentParam.Name;
            }
        }

        #endregion

        #region - Constructor - 

        public WebPageComponent(Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam): base(WebPageComponentParam)
        {
        }

        #endregion        

        #region - Methods - 

        public abstract Boolean Save();
        public abstract Boolean IsParamKey(Int64 ParamKey);
        public abstract Object GetParamKey(Int64 ParamKey, params Object[] Params);

        /// <summary>
        /// Ignores IsXSLRender: Config and Messages are always written and the standard transform
        /// is always applied.
        /// </summary>
        public override Interface.IRenderResult Render(XslCompiledTransform XSLWebPageComponent)
        {
            SaveConfigNode();
            SaveMethodResult();

            return new RenderResultBase(Gemini.Utility.XSL.Transform(XSLWebPageComponent, XML.XML));
        }

        /// <summary>
        /// Renders with the component's own XSLT; XmlResult is null if the result was built from a
        /// string.
        /// </summary>
        public XmlDocument XHTML()
        {
            return this.Render(this.XSL).XmlResult;
        }

        /// <summary>
        /// Replaces the environment after construction; the GXML buffer keeps the environment it
        /// was given in the constructor.
        /// </summary>
        public void Init(Gemini.Core.WebApplication.Interface.IEnvironment iEnvironment)
        {
            this.Environment = iEnvironment;
        }

        /// <summary>
        /// Returns the first other component on the page that is a WPC, in the engine's list order,
        /// skipping this instance. It returns default(WPC), which is null for reference types, when
        /// none matches.
        /// </summary>
        public WPC GetWebPageComponent<WPC>()
        {
            WPC iWebPageComponent = default(WPC);

            foreach (Gemini.Core.WebApplication.Interface.IWebPageComponent webPageComponent in this.WebPageEngine.WebPageComponentsList)
            {
                if (webPageComponent != this)
                {
                    if (webPageComponent is WPC)
                    {
                        iWebPageComponent = (WPC)webPageComponent;
                        break;
                    }
                }
            }
            return iWebPageComponent;
        }

        WPC Gemini.Core.WebApplication.Interface.IWebPageComponent.GetWebPageComponent<WPC>()
        {
            return this.GetWebPageComponent<WPC>();
        }

        /// <summary>
        /// Prefixes the name with 10 random characters and draws again while the engine's HTMLCode
        /// already has that key. The ID is only checked, not reserved, so the caller must add it
        /// before asking for another.
        /// </summary>
        protected String GetHTMLCodeID()
        {
            String HTMLCodeID = String.Format("{0}{1}", this.Name, Gemini.Utility.Text.GetRandomString(10));
            while (this.WebPageEngine.HTMLCode.ContainsKey(HTMLCodeID))
            {
                HTMLCodeID = String.Format("{0}{1}", this.Name, Gemini.Utility.Text.GetRandomString(10));
            }
            return HTMLCodeID;
        }

        #endregion
    }

    #endregion
}
