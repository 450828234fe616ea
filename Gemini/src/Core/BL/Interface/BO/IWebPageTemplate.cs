/*
 * Declares a page template view with nullable ID, a name and a nullable folder flag.
 */
namespace Gemini.Core.BL.Interface.BO
{
    public interface IWebPageTemplate
    {
        long? ID { get; }
        string Name { get; }
        bool? IsFolder { get; }
    }
}
