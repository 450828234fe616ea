namespace Gemini.Dictionary
{
    /// <summary>
    /// Sections of the web application's configuration.
    /// </summary>
    public partial class Node
    {
        public const string Webpagecomponents = "webpagecomponents";
        public const string Webpagecomponent = "webpagecomponent";
        public const string Views = "views";
        public const string View = "view";
        public const string Ajaxcomponents = "ajaxcomponents";
        public const string Ajaxcomponent = "ajaxcomponent";
        public const string APIcomponents = "apicomponents";
        public const string APIcomponent = "apicomponent";
    }

    /// <summary>
    /// Attributes of the web application's configuration.
    /// </summary>
    public partial class Attribute
    {
        public const string FileName = "file";
    }
}
