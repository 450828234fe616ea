<%@ Application Inherits="PL.WebApplication.Base.HttpApplication" Language="C#" %>
<script runat="server">
    // Friendly addresses: the site's root and its *.html pages are served by Default.aspx, which finds
    // the page by the address in GURL (the page engine reads Request.QueryString["GURL"]).
    protected void Application_BeginRequest(object sender, EventArgs e)
    {
        string path = Request.Path;
        if (path == "/" || path.EndsWith(Gemini.Dictionary.FileExtention.HTML, StringComparison.OrdinalIgnoreCase))
        {
            string query = Request.Url.Query.TrimStart('?');
            Context.RewritePath("~/Default.aspx", string.Empty, "GURL=" + HttpUtility.UrlEncode(path) + (query.Length > 0 ? "&" + query : string.Empty));
        }
    }
</script>
