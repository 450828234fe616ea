using System;
using System.IO;
using System.Net;
using System.Text;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The forum's web components (028) as the site runs them through the host stand-in, as WebJobsTests.
    /// </summary>
    public class ForumWebTests : IClassFixture<WebApplicationTests.Site>
    {
        private readonly WebApplicationTests.Site _site;

        public ForumWebTests(WebApplicationTests.Site Site)
        {
            _site = Site;
        }

        private string Ajax(string Body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_site.Address + "/ajax.aspx");
            request.Timeout = 120000;
            request.Method = "POST";
            request.ContentType = "text/xml";
            byte[] body = Encoding.UTF8.GetBytes(Body);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void APageCommentIsAddedAndListedOverAjax()
        {
            TestEnvironment environment = new TestEnvironment();
            WebPage page = new Manager(environment).WebPage.Search(new WebPage.Search { URL = "/o-serwisie.html" })[0];
            string bid = Gemini.Utility.Cipher.Rindel.Encrypt(page.ID);
            string text = "Komentarz " + Guid.NewGuid().ToString("N");

            string added = Ajax("<Request><ComponentName>Comment_Ajax</ComponentName><FunctionName>comment</FunctionName><BID>" + bid + "</BID><comment>" + text + "</comment></Request>");
            string listed = Ajax("<Request><ComponentName>Comment_Ajax</ComponentName><FunctionName>getComments</FunctionName><BID>" + bid + "</BID><pageSize>1000</pageSize></Request>");

            Assert.Contains("success=\"1\"", added);
            Assert.Contains(text, listed);
        }
    }
}
