/*
 * Tests the school e-learning web components over HTTP through a site fixture that all tests of
 * the class share, and directly where they answer without the database. NewStudent builds a fresh
 * school, instructor, class and student, all under a random name with the password "Haslo123". The
 * tests then log in through the account page's login_op query, where 1 logs in, 2 logs out and 4
 * sends a reminder, and pass one CookieContainer so the session travels to later requests. Ajax
 * posts XML requests to the e-learning component. The login API and user-details tests build their
 * environment, user and page engine as Answering proxies, which return configured values by member
 * name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text.RegularExpressions;
using System.Xml;
using Gemini.Configuration.XML.WebApplication.Base;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts;
using Xunit;
using BO = LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace Enterprise.Tests
{
    /// <summary>
    /// The school e-learning web components (047): on the site as the host stand-in serves it (two pages
    /// of the seeded site hold them, database/045_wa_seed_zb.sql: the account page and the learning page), and where they
    /// answer without the database, the login API as the site dispatches it from its configuration entry
    /// and the user details page as the engine renders it with its compiled view.
    /// </summary>
    public class ZBWebTests : IClassFixture<WebApplicationTests.Site>
    {
        /// <summary>
        /// Both pages are paths relative to the site's address; the learning page's panel is picked
        /// by an area query parameter.
        /// </summary>
        private const string AccountPage = "/zb/konto.html", LearningPage = "/zb/nauka.html";
        /// <summary>
        /// xUnit builds the Site fixture once and hands it to every test of this class.
        /// </summary>
        private readonly WebApplicationTests.Site _site;
        private readonly ZSBELearning _zb;

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own admin environment
        /// and ZSBELearning, with mail going through the local server.
        /// </summary>
        public ZBWebTests(WebApplicationTests.Site Site)
        {
            _site = Site;
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            _zb = new ZSBELearning(environment);
            environment.MailThroughLocalServer();
        }

        private static void Saved(Gemini.Core.BL.Base.MethodResult Result)
        {
            Assert.True(Result.Success, Result.GetAllText());
        }

        /// <summary>A school with an instructor leading a class of one student, both with the password "Haslo123".</summary>
        private BO.Student NewStudent(out BO.Instructor Instructor)
        {
            // "zb" plus 10 hex digits gives a 12-character name; it is the school and class name
            // and both surnames, which lets the page assertions find exactly this run's rows.
            string name = "zb" + Guid.NewGuid().ToString("N").Substring(0, 10);
            BO.School school = _zb.School.New();
            school.Name = name;
            school.Town = "Kraków";
            Saved(_zb.School.Save(school));
            Instructor = _zb.Instructor.New();
            Instructor.SchoolID = school.ID;
            Instructor.Email = name + "i@zb-szkola.pl";
            Instructor.Forename = "Anna";
            Instructor.Surename = name;
            Saved(_zb.Instructor.Save(Instructor));
            // Saving the instructor created his user, which is read back by UserID to set the
            // password through the account layer.
            LORLARIA.FM.N001.Account.BL.BO.User user = _zb.RBL.Account.User.RestoreByID(Instructor.UserID);
            user.Password = "Haslo123";
            Saved(_zb.RBL.Account.User.Save(user));
            BO.Class cls = _zb.Class.New();
            cls.SchoolID = school.ID;
            cls.InstructorID = Instructor.ID;
            cls.Name = name;
            Saved(_zb.Class.Save(cls));
            BO.Student student = _zb.Student.New();
            student.ClassID = cls.ID;
            student.IndexNr = 1;
            student.Email = name + "@zb-szkola.pl";
            student.Forename = "Jan";
            student.Surename = name;
            Saved(_zb.Student.Save(student));
            // The student is saved first, then given TmpPassword and saved again; the login tests
            // rely on "Haslo123" working for him after this.
            student.TmpPassword = "Haslo123";
            Saved(_zb.Student.Save(student));
            return student;
        }

        [Fact]
        public void AStudentIsRefusedAWrongPasswordLogsInSeesHisDataAndProfileFormAndLogsOut()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            CookieContainer cookies = new CookieContainer();

            // The wrong password "zle" is refused in the response to the login request itself.
            Assert.Contains("Błędny login lub hasło.", _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=zle", Cookies: cookies));
            // The login response is not checked; what matters is the session cookie it puts into
            // the container for the next requests.
            _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Haslo123", Cookies: cookies);
            string page = _site.Request(AccountPage, Cookies: cookies);
            // The header shows forename, surname and the role word for a student.
            Assert.Contains("Zalogowany: Jan " + student.Surename + " (uczeń)", page);
            // The class name and the surname are the same random name, so one value checks both.
            Assert.Contains("<dt>Klasa</dt><dd>" + student.Surename + "</dd>", page);
            Assert.Contains("<dt>Nauczyciel</dt><dd>Anna " + student.Surename + "</dd>", page);
            // The profile form's save script is called with the student's ID.
            Assert.Contains("_saveStudent(" + student.ID + ")", page);

            // login_op=2 logs out, and after that the account page shows the login form again.
            Assert.Contains("Wylogowano.", _site.Request(AccountPage + "?login_op=2", Cookies: cookies));
            Assert.Contains("name=\"login_password\"", _site.Request(AccountPage, Cookies: cookies));
        }

        [Fact]
        public void AnInstructorGetsAPasswordReminderLogsInAndSeesHisDataAndTheClassPanel()
        {
            BO.Instructor instructor;
            NewStudent(out instructor);
            CookieContainer cookies = new CookieContainer();

            // login_op=4 sends the reminder; the constructor routed mail through the local server,
            // so sending can succeed.
            Assert.Contains("Przypomnienie hasła wysłano na adres konta.", _site.Request(AccountPage + "?login_op=4&login_name=" + instructor.Email, Cookies: cookies));
            _site.Request(AccountPage + "?login_op=1&login_name=" + instructor.Email + "&login_password=Haslo123", Cookies: cookies);
            string page = _site.Request(AccountPage, Cookies: cookies);
            Assert.Contains("Zalogowany: Anna " + instructor.Surename + " (nauczyciel)", page);
            // The school shows as name and town, and its name equals the instructor's surname.
            Assert.Contains("<dt>Szkoła</dt><dd>" + instructor.Surename + ", Kraków</dd>", page);
            // The instructor's session cookie is sent to the learning page, which renders the
            // panel named by the area parameter.
            string panel = _site.Request(LearningPage + "?area=InstructorClassListPanel", Cookies: cookies);
            Assert.Contains("<input type=\"hidden\" id=\"area\" name=\"area\" value=\"InstructorClassListPanel\" />", panel);
            Assert.Contains("<td class=\"label\">Test wiedzy początkowy %</td>", panel);
            Assert.Contains("teacheravatar.png", panel);
        }

        [Fact]
        public void TheInstructorsStudentListNamesEachStudentInHisRow()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            // The second student takes IndexNr 2 and a "b"-prefixed e-mail so the class accepts
            // him next to the first.
            BO.Student other = _zb.Student.New();
            other.ClassID = student.ClassID;
            other.IndexNr = 2;
            other.Email = "b" + student.Email;
            other.Forename = "Ewa";
            other.Surename = student.Surename;
            Saved(_zb.Student.Save(other));
            CookieContainer cookies = new CookieContainer();
            _site.Request(AccountPage + "?login_op=1&login_name=" + instructor.Email + "&login_password=Haslo123", Cookies: cookies);

            // classid selects which class's students the panel lists.
            string panel = _site.Request(LearningPage + "?area=InstructorStudentListPanel&classid=" + student.ClassID, Cookies: cookies);
            Assert.Contains("<tr><td>Jan " + student.Surename + "</td>", panel);
            Assert.Contains("<tr><td>Ewa " + student.Surename + "</td>", panel);
        }

        [Fact]
        public void AnInstructorChoosesHisClassOnTheLearningPageAndSeesItsStatisticsAndAStudentHasNoClassChooser()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            CookieContainer cookies = new CookieContainer();
            _site.Request(AccountPage + "?login_op=1&login_name=" + instructor.Email + "&login_password=Haslo123", Cookies: cookies);

            // Group 1 captures the area name from the class chooser; without
            // RegexOptions.Singleline the dot does not cross line breaks, so the form must sit on
            // one line, and the lazy .*? stops at its first </form>.
            Match form = Regex.Match(_site.Request(LearningPage, Cookies: cookies), "<form method=\"get\" action=\"\"><input type=\"hidden\" name=\"area\" value=\"(\\w+)\" />.*?</form>");
            // The chooser lists the instructor's class by its ID and name.
            Assert.Contains("<option value=\"" + student.ClassID + "\">" + student.Surename + "</option>", form.Value);
            // A GET form without an action opens the page's own address with its fields.
            string panel = _site.Request(LearningPage + "?area=" + form.Groups[1].Value + "&classid=" + student.ClassID, Cookies: cookies);
            Assert.Contains("<td class=\"label\">Test wiedzy początkowy %</td>", panel);
            // The statistics panel names the chosen class.
            Assert.Contains("<td class=\"value\">" + student.Surename + "</td>", panel);

            // A fresh container drops the instructor's session before the student logs in.
            cookies = new CookieContainer();
            _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Haslo123", Cookies: cookies);
            string page = _site.Request(LearningPage, Cookies: cookies);
            // A student's learning page has no class chooser field and no instructor avatar.
            Assert.DoesNotContain("name=\"classid\"", page);
            Assert.DoesNotContain("teacheravatar.png", page);
        }

        [Fact]
        public void ASignedInStudentAndInstructorSeeTheAnonymousMenuOnEveryPageAndTheInstructorReachesTheLearningPage()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            // The anonymous home page's main menu gives the page paths; group 1 is each link's
            // path after the site address, and there must be 6.
            MatchCollection pages = Regex.Matches(Visit("/", null), "<a href=\"" + Regex.Escape(_site.Address) + "([^\"]*)\"");
            Assert.Equal(6, pages.Count);

            foreach (string login in new[] { student.Email, instructor.Email })
            {
                CookieContainer cookies = new CookieContainer();
                // The login response itself already shows the signed-in header.
                Assert.Contains("Zalogowany: ", _site.Request(AccountPage + "?login_op=1&login_name=" + login + "&login_password=Haslo123", Cookies: cookies));
                foreach (Match page in pages)
                {
                    // An empty path is the site's root, requested as "/".
                    string path = page.Groups[1].Value == "" ? "/" : page.Groups[1].Value;
                    // The menu each signed-in user gets must equal the anonymous visitor's menu on
                    // the same page.
                    Assert.Equal(Visit(path, null), Visit(path, cookies));
                }
                // Visit's Location check runs for both logins on the learning page.
                Visit(LearningPage, cookies);
            }
        }

        /// <summary>
        /// The page's main menu as the visitor with the cookies gets it, once the page has let him in (a page
        /// not granted to his group answers with the site's address in a Location header).
        /// </summary>
        private string Visit(string Path, CookieContainer Cookies)
        {
            // A null container sends no cookies, so that call sees the page as an anonymous
            // visitor.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_site.Address + Path);
            request.CookieContainer = Cookies;
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                Assert.Null(response.Headers["Location"]);
                // Returns an empty string when the page has no main menu on one line.
                return Regex.Match(reader.ReadToEnd(), "<ul class=\"mainmenu\">.*?</ul>").Value;
            }
        }

        [Fact]
        public void TheLearnerDashboardShowsAStudentHisCompetencesAndStatistics()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            CookieContainer cookies = new CookieContainer();
            _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Haslo123", Cookies: cookies);
            // Two competences are listed in a table, a row each.
            _zb.CompetencePart.New(student.Surename, _zb.Competence.New(student.Surename));
            _zb.CompetencePart.New(student.Surename, _zb.Competence.New(student.Surename + "b"));
            string page = _site.Request(LearningPage, Cookies: cookies);

            Assert.Contains("<table cellspacing=\"0\" cellpadding=\"0\" class=\"panelnauczania\">", page);
            Assert.Contains("<th>Nazwa kompetencji</th><th>Średni wynik z ćwiczeń</th>", page);
            // A competence without exercise results shows an average of 0 %.
            Assert.Contains(">" + student.Surename + "b</td><td>0 %</td>", page);
            Assert.Contains("<td class=\"label\">Pensja</td>", page);
        }

        [Fact]
        public void TheLoginAPISavesTheMoneyOfACorrectCheck()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            long id = student.UserID.Value;
            // The check is the MD5 of the plain values as "userID_250".
            string check = LORLARIA.ZB.N1200.ELearning.BL.API.Utils.MD5.Generate(id + "_250");

            // The id and money travel encoded: (id + 19) * 6 and (250 + 14) * 3, so user 100 is
            // sent as 714 and the money as 792, while the check covers the plain values.
            Assert.Equal("success=true", _site.Request("/api.aspx?ComponentName=Login_API&MethodName=savemoney&id=" + (id + 19) * 6 + "&money=" + (250 + 14) * 3 + "&check=" + check));
            // The decoded 250 is stored as the student's game cash.
            Assert.Equal(250m, _zb.Student.Restore(student.ID).GameCash);
        }
        /// <summary>
        /// Stand-in of the web environment, the page engine and the user: answers the named members, null
        /// (or the member's default) to the rest.
        /// </summary>
        private class Answering : RealProxy
        {
            /// <summary>
            /// Answers are keyed by method name, so a property getter is keyed as "get_" plus the
            /// property name.
            /// </summary>
            private readonly Dictionary<string, object> _answers;

            private Answering(Type Interface, Dictionary<string, object> Answers) : base(Interface)
            {
                _answers = Answers;
            }

            /// <summary>
            /// Returns a transparent proxy that implements T and sends every call to Invoke.
            /// </summary>
            public static T Of<T>(Dictionary<string, object> Answers)
            {
                return (T)new Answering(typeof(T), Answers).GetTransparentProxy();
            }

            /// <summary>
            /// Unnamed members get the default of a value-type return, and null for reference types
            /// and void.
            /// </summary>
            public override IMessage Invoke(IMessage Message)
            {
                IMethodCallMessage call = (IMethodCallMessage)Message;
                object answer;
                if (!_answers.TryGetValue(call.MethodName, out answer))
                {
                    Type type = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                    answer = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                }
                // The reply carries the answer with no out arguments and the call's own context.
                return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// The dispatcher reaches Login_API here without the database: savemoney with a wrong check
        /// answers "success=false", and checklogin without a session UID answers "&amp;success=0".
        /// </summary>
        [Theory]
        [InlineData("savemoney", "id=600&money=300&check=0123456789abcdef0123456789abcdef", "success=false")]
        [InlineData("checklogin", "id=3&login=anna", "&success=0")]
        public void LoginAPIRefusesAWrongCheckAndAnIncompleteCallWithoutTouchingTheStudent(string Method, string Query, string Expected)
        {
            XmlDocument config = new XmlDocument();
            // The entry names the assembly, namespace and class from which the dispatcher builds
            // the component.
            config.LoadXml("<config><apicomponents><apicomponent name='Login_API' assembly='LORLARIA.ZB.N1200.ELearning.WebApplication.dll' " +
                "namespace='LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts' class='Login_API' /></apicomponents></config>");
            // The environment answers only the API configuration and the assembly load; every
            // other member returns null or its default.
            IEnvironment environment = Answering.Of<IEnvironment>(new Dictionary<string, object>
            {
                { "get_APIComponentConfig", new APIComponentsConfig(config.DocumentElement) },
                { "LoadAssembly", typeof(Login_API).Assembly },
            });
            // The headers the dispatch returns are not checked.
            List<KeyValuePair<string, string>> headers;

            IRenderResult result = ComponentDispatch.ExecuteAPIComponent("Login_API", Method, System.Web.HttpUtility.ParseQueryString(Query), environment, null, out headers);

            Assert.Equal(Expected, result.StringResult);
        }

        [Fact]
        public void UserDetailsAskAVisitorWhoIsNotSignedInToLogIn()
        {
            // The language proxy answers only its ISO 639-3 code "pol".
            Gemini.Core.BL.Interface.BO.ILanguageDescription polish = Answering.Of<Gemini.Core.BL.Interface.BO.ILanguageDescription>(new Dictionary<string, object> { { "get_ISO639_3", "pol" } });
            IEnvironment environment = Answering.Of<IEnvironment>(new Dictionary<string, object>
            {
                { "get_LanguageConfig", Answering.Of<Gemini.Core.BL.Interface.BO.ILanguageConfig>(new Dictionary<string, object> { { "get_Default", polish } }) },
                { "get_User", Answering.Of<Gemini.Core.BL.Interface.IUserGroup>(new Dictionary<string, object> { { "get_ID", (long?)2 }, { "get_DisplayName", "Gość" } }) },
                { "get_ProjectWebApplicationPath", "pr/" },
            });
            // The page engine answers only its domain URL.
            IWebPageEngine engine = Answering.Of<IWebPageEngine>(new Dictionary<string, object> { { "get_DomainURL", "http://zb.example/" } });
            // The compiled user-details view is loaded from the DLL in the test's base directory.
            UserDetails component = new UserDetails(new WebPageComponentParam(1, 1,
                LORLARIA.WA.N300.WebPageManager.Utility.LoadXSLFromDLL(AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar, "c_userdetails.xsl"),
                "UserDetails", "UserDetails", environment, engine, null));

            // Save reports success even though the visitor sent nothing.
            Assert.True(component.Save());
            component.Load();
            // The component renders into a document whose root element is ComponentXML.
            XmlDocument page = component.XHTML();

            Assert.Equal("ComponentXML", page.DocumentElement.Name);
            Assert.Contains("Nie jesteś zalogowany.", page.OuterXml);
            Assert.DoesNotContain("Dane ucznia", page.OuterXml);
        }

        /// <summary>An active course of the e-learning engine with one unit.</summary>
        private LORLARIA.GM.N610.ELearning.BL.BO.Course NewCourse(string Name, out LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit)
        {
            // The course and its unit are both active and in Polish; UnitRelation.Add returns
            // whether the link was made.
            LORLARIA.GM.N610.ELearning.BL.BO.Course course = _zb.RBL.ELearning.Course.New();
            course.Title = "Kurs " + Name;
            course.ISO639_3 = "pol";
            course.IsActive = true;
            Saved(_zb.RBL.ELearning.Course.Save(course));
            Unit = _zb.RBL.ELearning.Unit.New();
            Unit.Title = "Lekcja " + Name;
            Unit.ISO639_3 = "pol";
            Unit.IsActive = true;
            Saved(_zb.RBL.ELearning.Unit.Save(Unit));
            Assert.True(_zb.RBL.ELearning.Course.UnitRelation.Add(course, Unit));
            return course;
        }

        [Fact]
        public void TheCourseMenuOverAjaxOffersEachUnitOfTheCourse()
        {
            LORLARIA.GM.N610.ELearning.BL.BO.Unit unit;
            LORLARIA.GM.N610.ELearning.BL.BO.Course course = NewCourse(Guid.NewGuid().ToString("N").Substring(0, 10), out unit);
            // The menu is fetched as a visitor without a session.
            string menu = Ajax(new CookieContainer(), "<FunctionName>loadCourseMenu</FunctionName><CourseID>" + course.ID + "</CourseID><ContextObjectID>5</ContextObjectID>");

            // A unit without exercises is entered at the course menu's own page (-3).
            Assert.Contains("ub_" + unit.ID + ".jpg\" alt=\"" + unit.Title + "\"", menu);
            // The entry call carries the course ID twice, then the unit ID, the page and 0.
            Assert.Contains("'," + course.ID + "," + course.ID + "," + unit.ID + ",-3,0);", menu);
        }

        [Fact]
        public void ACoursePanelThatIsNotTheStudentsNextStepStartsThePlayerOnTheRedirectNotice()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            LORLARIA.GM.N610.ELearning.BL.BO.Unit unit;
            LORLARIA.GM.N610.ELearning.BL.BO.Course course = NewCourse(student.Surename, out unit);
            // One open-gap exercise is added to the course's unit.
            NewExercise(unit, "Kto mruczy?", "kot");
            // A part not opened to his class (a new part is closed to all): not his next step.
            BO.CompetencePart part = _zb.CompetencePart.New(student.Surename, _zb.Competence.New(student.Surename));
            // The part points at the course through CompetenceCourseID.
            part.CompetenceCourseID = course.ID;
            Saved(_zb.CompetencePart.Save(part));
            CookieContainer cookies = new CookieContainer();
            _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Haslo123", Cookies: cookies);

            // The course's tile as c_learning links it; the player starts on the redirect page (-5, unit 0).
            Assert.Contains("','" + part.ID + "','" + course.ID + "','0','-5','0');", _site.Request(LearningPage + "?pt=3&competenceid=" + part.CompetenceID
                + "&partid=" + part.ID + "&courseid=" + course.ID + "&coursetype=1&contextid=" + part.ID, Cookies: cookies));
        }

        [Fact]
        public void AStudentSavesHisProfileFormAndLogsInWithTheNewPassword()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            CookieContainer cookies = new CookieContainer();
            _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Haslo123", Cookies: cookies);

            // editmode=1 submits the profile fields, with the new password given twice.
            _site.Request(AccountPage + "?editmode=1&Student_Email=" + student.Email + "&Student_Forename=Janek&Student_Surename=" + student.Surename
                + "&Student_Password=Nowe1234&Student_PasswordRe=Nowe1234", Cookies: cookies);
            // Logging out lets the next logins start without a session.
            _site.Request(AccountPage + "?login_op=2", Cookies: cookies);

            Assert.Equal("Janek", _zb.Student.Restore(student.ID).Forename);
            // After the save the old password is refused.
            Assert.Contains("Błędny login lub hasło.", _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Haslo123", Cookies: cookies));
            _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Nowe1234", Cookies: cookies);
            Assert.Contains("Zalogowany: Janek " + student.Surename + " (uczeń)", _site.Request(AccountPage, Cookies: cookies));
        }

        [Fact]
        public void TheLoginAPIConfirmsTheSessionOfASignedInStudentUntilHeLogsOut()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            CookieContainer cookies = new CookieContainer();
            _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Haslo123", Cookies: cookies);
            // After one login the student's user has exactly one session; its UID is what the API
            // checks.
            string session = Assert.Single(_zb.RBL.Account.Session.RestoreView(new LORLARIA.FM.N001.Account.BL.BO.View.Session.Search { UserID = student.UserID })).UID;
            // id and sessionuid are shared by the calls below, which differ only in MethodName.
            string query = "/api.aspx?ComponentName=Login_API&id=" + student.UserID + "&sessionuid=" + session;

            Assert.Equal("&success=1", _site.Request(query + "&MethodName=checksession"));
            // checklogin with the student's e-mail confirms the same session.
            Assert.Equal("&success=1", _site.Request(query + "&MethodName=checklogin&login=" + student.Email));
            _site.Request(AccountPage + "?login_op=2", Cookies: cookies);
            // Logging out through the account page ends the session the API checks.
            Assert.Equal("&success=0", _site.Request(query + "&MethodName=checksession"));
        }

        private string Ajax(CookieContainer Cookies, string Body)
        {
            // The body goes inside a Request element that names ELearning_Ajax as the component.
            return _site.Request("/ajax.aspx", Xml: "<Request><ComponentName>ELearning_Ajax</ComponentName>" + Body + "</Request>", Cookies: Cookies);
        }

        /// <summary>An open-gap question exercise as the exercise editor stores it, the unit's next.</summary>
        private LORLARIA.GM.N610.ELearning.BL.BO.Exercise NewExercise(LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit, string Question, string Answer)
        {
            LORLARIA.GM.N610.ELearning.BL.BO.Exercise exercise = _zb.RBL.ELearning.Exercise.New();
            // The exercise has one question and one box whose single correct value is the answer,
            // each wrapped in CDATA.
            exercise.Type = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.Questions_OpenGap;
            exercise.Title = Question;
            exercise.IsActive = true;
            exercise.XMLValue = "<?xml version=\"1.0\"?><EXERCISE version=\"2\" exerciseType=\"7\"><QUESTIONS><QUESTION id=\"3\"><TEXT><![CDATA[" + Question + "]]></TEXT>"
                + "<BOX id=\"1\"><VALUE id=\"11\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[" + Answer + "]]></VALUE></BOX></QUESTION></QUESTIONS></EXERCISE>";
            Saved(_zb.RBL.ELearning.Exercise.Save(exercise));
            // Relation.Add returns whether the exercise was linked to the unit after any it
            // already has.
            Assert.True(_zb.RBL.ELearning.Unit.ExerciseRelation.Add(Unit, exercise));
            return exercise;
        }

        [Fact]
        public void AStudentLoadsChecksAndResolvesTheExercisesOfHisCompetencePartOverAjaxAndMovesBetweenThem()
        {
            BO.Instructor instructor;
            BO.Student student = NewStudent(out instructor);
            string name = student.Surename;
            LORLARIA.GM.N610.ELearning.BL.BO.Unit unit;
            LORLARIA.GM.N610.ELearning.BL.BO.Course course = NewCourse(name, out unit);
            LORLARIA.GM.N610.ELearning.BL.BO.Exercise first = NewExercise(unit, "Kto mruczy?", "kot");
            LORLARIA.GM.N610.ELearning.BL.BO.Exercise second = NewExercise(unit, "Kto szczeka?", "pies");
            BO.CompetencePart part = _zb.CompetencePart.New(name, _zb.Competence.New(name));
            part.CompetenceCourseID = course.ID;
            Saved(_zb.CompetencePart.Save(part));
            CookieContainer cookies = new CookieContainer();
            _site.Request(AccountPage + "?login_op=1&login_name=" + student.Email + "&login_password=Haslo123", Cookies: cookies);
            // at builds the XML that addresses an exercise by course, unit, exercise and the part
            // as context.
            Func<LORLARIA.GM.N610.ELearning.BL.BO.Exercise, string> at = e => "<CourseID>" + course.ID + "</CourseID><UnitID>" + unit.ID + "</UnitID><ExerciseID>" + e.ID + "</ExerciseID><ContextObjectID>" + part.ID + "</ContextObjectID>";

            // Loading shows the question followed by an answer box in the normal style.
            Assert.Contains("Kto mruczy?</div></td><td><table class=\"N610_Questions_OpenGap_AnswerTable\"><tr><td><div class=\"N610_inlineElement N610_elementNormal\">", Ajax(cookies, "<FunctionName>loadExercise</FunctionName>" + at(first)));
            // A correct answer comes back marked correct in box in_1.
            Assert.Contains("<div class=\"N610_elementCorrect N610_inlineElement\"><input type=\"text\" value=\"kot\" id=\"in_1\"",
                Ajax(cookies, "<FunctionName>checkExercise</FunctionName>" + at(first) + "<CHECK_EXERCISE><BOX id=\"1\"><![CDATA[kot]]></BOX></CHECK_EXERCISE>"));
            // Checked once, it is refused a second check: the page of an exercise already done.
            Assert.Contains("To ćwiczenie zostało już przez Ciebie wykonane.", Ajax(cookies, "<FunctionName>checkExercise</FunctionName>" + at(first) + "<CHECK_EXERCISE><BOX id=\"1\"><![CDATA[kot]]></BOX></CHECK_EXERCISE>"));
            // Resolving shows the correct answer in the resolved style without any check.
            Assert.Contains("<div class=\"N610_inlineElement N610_elementResolved\"><input type=\"text\" value=\"pies\" id=\"in_1\"", Ajax(cookies, "<FunctionName>resolveExercise</FunctionName>" + at(second)));
            // The next exercise after the first is the second.
            Assert.Contains("Kto szczeka?", Ajax(cookies, "<FunctionName>loadNextExercise</FunctionName>" + at(first)));
            // A student goes back only in a theory course or a finished one: here he stays where he is.
            Assert.Contains("Kto szczeka?", Ajax(cookies, "<FunctionName>loadPreviousExercise</FunctionName>" + at(second)));
            // As a competence course of which half is enough, the one check finishes it, and the second exercise,
            // loaded and resolved but never checked, still opens in the finished course.
            course.TypeID = _zb.RBL.ELearning.Categorizatoin.RestoreByEnum(
                (int)LORLARIA.GM.N610.ELearning.BL.Dictionary.CategoryType.CourseType, (int)Dictionary.Category.CourseType.CompetenceCourse).ID;
            Saved(_zb.RBL.ELearning.Course.Save(course));
            // Half of the unit's two exercises is one, so the single check of the first exercise
            // is enough to finish the course.
            part.CompetenceCourseRandomizePercent = 50;
            Saved(_zb.CompetencePart.Save(part));
            // The second exercise was never checked, yet it still opens.
            Assert.Contains("Kto szczeka?", Ajax(cookies, "<FunctionName>loadExercise</FunctionName>" + at(second)));
        }
    }
}
