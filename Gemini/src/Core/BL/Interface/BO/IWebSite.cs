/*
 * Declares read-only web site settings: name, analytics and site verification IDs, default domain,
 * template, page and user, session timeout and HTTP and HTTPS ports, all nullable, plus plain bool
 * switches for submenus, protocols, session handling and HTML compression.
 */
namespace Gemini.Core.BL.Interface.BO
{
    public interface IWebSite
    {
        long? ID { get; }
        string Name { get; }
        string GoogleAnalyticsID { get; }
        string GoogleSiteVerification { get; }
        long? DefaultDomainID { get; }
        long? DefaultTemplateID { get; }
        int? SessionTimeOut { get; }
        int? HTTPPort { get; }
        int? HTTPSPort { get; }
        long? DefaultWebPageID { get; }
        long? DefaultUserID { get; }
        bool IsSubMenuActive { get; }
        bool IsHTTPActive { get; }
        bool IsHTTPSActive { get; }
        bool IsSingleSessionPerUser { get; }
        bool IsSessionLogOffOnClose { get; }
        bool IsSingleSessionGUID { get; }
        bool IsHTMLCompress { get; }
    }
}
