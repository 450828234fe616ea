namespace LORLARIA.WA.N300.WebPageManager.ComponentInterface
{
    /// <summary>
    /// Lets a component expose the WebPage view object it relates to.
    /// </summary>
    public interface IWebPageSearch
    {
        BL.BO.WebPage WebPage { get; }
    }
}
