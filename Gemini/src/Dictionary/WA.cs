using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Attributes of a component entry in a page template (webpagecomponents/webpagecomponent).
    /// </summary>
    public partial class Attribute
    {
        public const string ComponentName = "componentname";
        public const string View = "view";
        public const string SlotID = "slotid";
        public const string AssociatedSlotID = "associatedslotid";
        public const string SlotName = "slotname";
        public const string ComponentID = "componentid";
        public const string ClientID = "clientid";
        public const string IsMandatory = "ismandatory";
        public const string LoadAlways = "loadalways";
    }

    /// <summary>
    /// Names of the application parameters (params section of the configuration).
    /// </summary>
    public partial class ConfigParams
    {
        /// <summary>
        /// "1" turns the counting of page visits on.
        /// </summary>
        public const string WebPageStatistic = "WebPageStatistic";
    }

    /// <summary>
    /// Fixed values shared by the business libraries.
    /// </summary>
    public partial class GlobalParams
    {
        /// <summary>
        /// Characters of plain text kept for a lead or meta description made from a page's text.
        /// </summary>
        public const int MetaDescriptionLength = 160;
    }

    /// <summary>
    /// Default ports of the web sites; a domain address shows its port only when it differs.
    /// </summary>
    public partial class ServerPorts
    {
        public const int HTTP = 80;
        public const int HTTPS = 443;
    }

    /// <summary>
    /// Messages of the page manager's remove operations.
    /// </summary>
    public partial class Text
    {
        public static Translation RemoveFailed = New("RemoveFailed", "Nie można usunąć obiektu '{0}'.");
        public static Translation RemoveFailedObjectInUse = New("RemoveFailedObjectInUse", "Nie można usunąć obiektu '{0}', ponieważ jest używany.");
    }
}
