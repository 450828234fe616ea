namespace Gemini.Core.WinForms.Interface
{
    /// <summary>
    /// Identifies a screen of a plug-in by its object BID; the translation namespace holds its
    /// caption.
    /// </summary>
    public interface IAccessDescription
    {
        int ObjectBID { get; }
        string ObjectName { get; }
        System.Type ObjectType { get; }
        string TranslationNamespace { get; }
    }
}
