/*
 * Three page kinds, where ForldeAndArticle is 3, the sum of FolderOnly 1 and ArticleOnly 2; the
 * rest are aliases.
 */
namespace Gemini.Core.BL.Types
{
    public enum WebPageType
    {
        FolderOnly = 1,
        ArticleOnly = 2,
        ForldeAndArticle = 3,
        Current = FolderOnly, Archive = ArticleOnly, All = ForldeAndArticle, Folder = FolderOnly, Standard = ArticleOnly
    }
}
