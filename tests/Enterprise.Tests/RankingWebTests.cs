using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using LORLARIA.RG.N1504.BL;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The voting panel (040) as a visitor uses it on the seeded site: the page /ranking-gmin.html
    /// (database/045_wa_seed_ranking.sql) and the panel's Ajax component, over the provinces, counties and
    /// municipalities of database/039_ranking_seed.sql, through the host stand-in (started once for the class).
    /// </summary>
    public class RankingWebTests : IClassFixture<WebApplicationTests.Site>
    {
        private const string MAILDIR = "/var/mail/enterprise";

        private readonly WebApplicationTests.Site _site;
        private readonly TestEnvironment _environment = new TestEnvironment();
        private readonly RankingGmin _ranking;

        public RankingWebTests(WebApplicationTests.Site Site)
        {
            _site = Site;
            _environment.SignIn("admin");
            _ranking = new RankingGmin(_environment);
        }

        private string Get(string Path)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return client.DownloadString(_site.Address + Path);
            }
        }

        /// <summary>
        /// The panel's Ajax function: the answer's result, an XML fragment, under a root element.
        /// </summary>
        private XmlElement Ajax(string Function, string Params)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "text/xml";
                XmlDocument answer = new XmlDocument();
                answer.LoadXml(client.UploadString(_site.Address + "/ajax.aspx", "<Request><ComponentName>PanelGlosowania_Ajax</ComponentName><FunctionName>"
                    + Function + "</FunctionName>" + Params + "</Request>"));
                Assert.Equal(Function, answer.SelectSingleNode("/ComponentXML/FunctionName").InnerText);
                XmlDocument result = new XmlDocument();
                result.LoadXml("<Result>" + answer.SelectSingleNode("/ComponentXML/Result").InnerText + "</Result>");
                return result.DocumentElement;
            }
        }

        private static string[] Names(XmlElement Result, string Path)
        {
            return Result.SelectNodes(Path).Cast<XmlElement>().Select(e => e.GetAttribute("Nazwa")).ToArray();
        }

        /// <summary>
        /// A municipality of its own, active, with more votes than any other (first in the ranking).
        /// </summary>
        private long Insert(bool IsActive)
        {
            using (SqlConnection connection = new SqlConnection(_environment.DriverConfig["MSSQL"].Params["connectionString"].Value))
            {
                SqlCommand command = new SqlCommand("INSERT INTO \"PIRG1504_Gmina\"(\"Nazwa\", \"IsActive\", \"LiczbaGlosow\") "
                    + "SELECT @Nazwa, @IsActive, coalesce(max(\"LiczbaGlosow\"), 0) + 1000 FROM \"PIRG1504_Gmina\" RETURNING \"ID\"", connection);
                command.Parameters.AddWithValue("@Nazwa", "Gmina " + Guid.NewGuid().ToString("N").Substring(0, 10));
                command.Parameters.AddWithValue("@IsActive", IsActive);
                connection.Open();
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// Votes through the panel and gives the confirmation link's query from the e-mail received.
        /// </summary>
        private string Vote(long GminaID, string Email)
        {
            XmlElement vote = Ajax("glosuj", "<Email>" + Email + "</Email><GminaID>" + GminaID + "</GminaID>");
            Assert.Equal("1", vote.SelectSingleNode("Success").InnerText);
            string mail = Assert.Single(Directory.GetFiles(Path.Combine(MAILDIR, "new")).Select(File.ReadAllText), m => m.Contains("To: " + Email));
            string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n"))));
            return Regex.Match(body, @"/ranking-gmin\.html\?(\S+)").Groups[1].Value;
        }

        [Fact]
        public void CountiesAreListedByProvinceAndMunicipalitiesByCounty()
        {
            long? malopolskie = _ranking.Wojewodztwo.Restore().First(w => w.Value == "małopolskie").ID;
            long? tatrzanski = _ranking.Powiat.RestoreByWojewodztwo(malopolskie).First(p => p.Value == "tatrzański").ID;

            XmlElement counties = Ajax("getPowiatListSelect", "<WojewodztwoID>" + malopolskie + "</WojewodztwoID>");
            XmlElement municipalities = Ajax("getGminaListSelect", "<WojewodztwoID>" + malopolskie + "</WojewodztwoID><PowiatID>" + tatrzanski + "</PowiatID>");

            Assert.Equal(new[] { "krakowski", "tatrzański" }, Names(counties, "PowiatList/Powiat"));
            Assert.Equal(new[] { "Poronin", "Zakopane" }, Names(municipalities, "GminaList/Gmina"));
            Assert.Equal("gmina miejska", ((XmlElement)municipalities.SelectSingleNode("GminaList/Gmina[@Nazwa='Zakopane']")).GetAttribute("RodzajGminy"));
        }

        [Fact]
        public void MunicipalitiesAreSearchedAndAutocompletedByAPartOfTheirName()
        {
            Assert.Equal(new[] { "Zakopane" }, Names(Ajax("searchGminaList", "<SearchString>ZAKOP</SearchString>"), "GminaList/Gmina"));
            Assert.Equal(new[] { "Łomianki" }, Names(Ajax("getGminaListAutocomplete", "<Nazwa>omian</Nazwa>"), "GminaList/Gmina"));
        }

        [Fact]
        public void AVoteIsMailedAndItsLinkConfirmsItSoThatItCountsInTheRanking()
        {
            long gminaID = Insert(true);
            int votes = _ranking.ViewGmina.Restore(gminaID).LiczbaGlosow.Value;
            string email = "wyborca" + Guid.NewGuid().ToString("N").Substring(0, 10) + "@test.example";

            string query = Vote(gminaID, email);
            Assert.Equal("email=" + email + "&gminaid=" + gminaID, query.Substring(0, query.IndexOf("&glosid=")));
            string html = Get("/ranking-gmin.html?" + query);

            Assert.Contains("<p class=\"potwierdzenie\">Głos z adresu " + email + " na gminę " + _ranking.ViewGmina.Restore(gminaID).Nazwa + " został potwierdzony. Głosy gminy: " + (votes + 1) + ".</p>", html);
            XmlElement ranking = (XmlElement)Ajax("getGminaRankingList", string.Empty).SelectSingleNode("GminaList/Gmina[1]");
            Assert.Equal(new[] { gminaID.ToString(), (votes + 1).ToString() }, new[] { ranking.GetAttribute("ID"), ranking.GetAttribute("LiczbaGlosow") });
        }

        [Fact]
        public void AConfirmationLinkWithAnotherAddressConfirmsNothing()
        {
            long gminaID = Insert(true);
            int votes = _ranking.ViewGmina.Restore(gminaID).LiczbaGlosow.Value;
            string email = "wyborca" + Guid.NewGuid().ToString("N").Substring(0, 10) + "@test.example";
            string query = Vote(gminaID, email);

            string html = Get("/ranking-gmin.html?" + query.Replace(email, "inny." + email));

            Assert.Contains("<p class=\"potwierdzenie\">Nie potwierdzono głosu", html);
            Assert.Equal(votes, _ranking.ViewGmina.Restore(gminaID).LiczbaGlosow);
        }

        [Fact]
        public void AMunicipalityOutOfTheVotingTakesNoVote()
        {
            long gminaID = Insert(false);

            XmlElement vote = Ajax("glosuj", "<Email>wyborca" + Guid.NewGuid().ToString("N").Substring(0, 10) + "@test.example</Email><GminaID>" + gminaID + "</GminaID>");

            Assert.Equal(new[] { "0", "Wskazana gmina jest wyłączona z głosowania. Proszę wybrać inną gminę." }, new[] { vote.SelectSingleNode("Success").InnerText, vote.SelectSingleNode("Error").InnerText });
            Assert.Null(vote.SelectSingleNode("NumerGlosu"));
        }
    }
}
