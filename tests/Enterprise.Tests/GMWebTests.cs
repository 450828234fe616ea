using System;
using System.Net;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Xunit;
using ELearningBL = LORLARIA.GM.N610.ELearning.BL;

namespace Enterprise.Tests
{
    /// <summary>
    /// A visitor taking a course of the e-learning engine on the site: the course page (025 Course) and
    /// the exercise player over Ajax (025 ELearning_Ajax, GM_ELearning_Ajax in the configuration, drawn
    /// by c_ajax_elearning), through the web application as the host stand-in serves it. The course (one
    /// unit, two exercises with a box to drag a word into) and its page are made once for the class.
    /// </summary>
    public class GMWebTests : IClassFixture<WebApplicationTests.Site>
    {
        private class Course
        {
            public ELearningBL.BO.Course Value;
            public ELearningBL.BO.Unit Unit;
            public ELearningBL.BO.Exercise[] Exercises = new ELearningBL.BO.Exercise[2];
            public WebPage Page;
        }

        private static readonly Lazy<Course> _course = new Lazy<Course>(NewCourse);

        private readonly WebApplicationTests.Site _site;

        public GMWebTests(WebApplicationTests.Site Site)
        {
            _site = Site;
        }

        private static Course NewCourse()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(environment);
            string name = Guid.NewGuid().ToString("N").Substring(0, 12);
            Course course = new Course { Value = plugIn.Course.New(), Unit = plugIn.Unit.New() };
            course.Value.Title = "Kurs " + name;
            course.Unit.Title = "Lekcja " + name;
            course.Value.ISO639_3 = course.Unit.ISO639_3 = "pol";
            course.Value.IsActive = course.Unit.IsActive = true;
            plugIn.Course.Save(course.Value);
            plugIn.Unit.Save(course.Unit);
            plugIn.Course.UnitRelation.Add(course.Value, course.Unit);
            for (int i = 0; i < 2; i++)
            {
                ELearningBL.BO.Exercise exercise = course.Exercises[i] = plugIn.Exercise.New();
                exercise.Type = ELearningBL.Dictionary.Exercise.Types.Text_MissingSection;
                exercise.Title = "Zadanie " + i;
                exercise.ISO639_3 = "pol";
                exercise.IsActive = true;
                exercise.MaxPoints = 1;
                exercise.XMLValue = "<?xml version=\"1.0\"?><EXERCISE exerciseType=\"11\"><EXERCISE_TEXT><TEXT><![CDATA[Ala ma ]]></TEXT>" +
                    "<BOX id=\"1\" movingBoxID=\"5\"><![CDATA[kota" + i + "]]></BOX></EXERCISE_TEXT></EXERCISE>";
                plugIn.Exercise.Save(exercise);
                plugIn.Unit.ExerciseRelation.Add(course.Unit, exercise);
            }

            Manager manager = new Manager(environment);
            WebPageTemplate template = manager.WebPageTemplate.New();
            template.Name = "Kurs " + name;
            template.FileName = "t_static";
            template.Value = "<webpagecomponents><webpagecomponent name=\"Kurs\" componentname=\"Course\" slotid=\"1\" slotname=\"Treść\" clientid=\"" +
                plugIn.ClientID + "\" ismandatory=\"1\" /></webpagecomponents>";
            manager.WebPageTemplate.Save(template);
            course.Page = manager.WebPage.New(template, manager.WebSite.RestoreByAddress("http://localhost"), null, "pol", "Kurs " + name, "/kurs-" + name + ".html");
            course.Page.IsDisplayed = true;
            manager.WebPage.Save(course.Page);
            manager.WebPageComponent.Save(course.Page, 1, course.Value.ID, plugIn.ClientID);
            manager.WebPage.UpdateWebPageComponents(course.Page);
            manager.WebPageComponent.Update(course.Value.ID, plugIn.ClientID, true, course.Value.Title);
            return course;
        }

        /// <summary>
        /// The player's call for the course's unit and an exercise (0 or 1), with the page as context.
        /// </summary>
        private string Ajax(string Function, int Exercise, string Rest = "", CookieContainer Cookies = null)
        {
            Course course = _course.Value;
            return _site.Request("/ajax.aspx", Xml: "<Request><ComponentName>GM_ELearning_Ajax</ComponentName><FunctionName>" + Function + "</FunctionName>" +
                "<CourseID>" + course.Value.ID + "</CourseID><UnitID>" + course.Unit.ID + "</UnitID><ExerciseID>" + course.Exercises[Exercise].ID +
                "</ExerciseID><ContextObjectID>" + course.Page.ID + "</ContextObjectID>" + Rest + "</Request>", Cookies: Cookies);
        }

        [Fact]
        public void TheCoursePageStartsTheCourseAtItsFirstUnitAndExercise()
        {
            Course course = _course.Value;

            string html = _site.Request(course.Page.URL);

            Assert.Contains("<div class=\"course\" data-course=\"" + course.Value.ID + "\" data-unit=\"" + course.Unit.ID + "\" data-exercise=\""
                + course.Exercises[0].ID + "\" data-context=\"" + course.Page.ID + "\">", html);
        }

        [Fact]
        public void AnExerciseLoadsIsCheckedRightAndWrongAndIsResolved()
        {
            string load = Ajax("loadExercise", 0);
            string right = Ajax("checkExercise", 0, "<CHECK_EXERCISE><BOX id=\"1\" answerID=\"5\" /></CHECK_EXERCISE>");
            string wrong = Ajax("checkExercise", 0, "<CHECK_EXERCISE><BOX id=\"1\" answerID=\"0\" /></CHECK_EXERCISE>");
            string resolved = Ajax("resolveExercise", 0);

            Assert.Contains("<div id=\"divVal_5\" class=\"N610_fhw N610_samesize N610_calculate_width N610_calculate_height\" style=\"-moz-box-sizing: border-box;\">kota0</div>", load);
            Assert.Contains("id=\"in_1\" class=\"N610_fhw N610_elementCorrect N610_samesize\"", right);
            Assert.Contains("<div>kota0</div>", right);
            Assert.DoesNotContain("N610_elementCorrect", wrong);
            Assert.DoesNotContain("kota0", wrong);
            Assert.Contains("N610_elementResolved\" style=\"-moz-box-sizing: border-box;\" id=\"in_1\">", resolved);
            Assert.Contains("<div>kota0</div>", resolved);
        }

        [Fact]
        public void TheNextAndThePreviousExerciseLoad()
        {
            Assert.Contains(">kota1</div>", Ajax("loadNextExercise", 0));
            Assert.Contains(">kota0</div>", Ajax("loadPreviousExercise", 1));
        }

        [Fact]
        public void TheCourseMenuAndTheRevisionNoticeComeBack()
        {
            Course course = _course.Value;

            string menu = Ajax("getCourseMenu", 0);
            string revision = Ajax("getRevisionExercise", 0);

            Assert.Contains("<UNITS courseId=\"" + course.Value.ID + "\" contextObjectID=\"" + course.Page.ID + "\"><UNIT title=\"" + course.Unit.Title
                + "\" exerciseId=\"" + course.Exercises[0].ID + "\" unitId=\"" + course.Unit.ID + "\"", menu);
            Assert.Contains("<EXERCISE version=\"2\" exerciseType=\"100\"><EXERCISE_TEXT>", revision);
            Assert.Contains("Brak dalszyk zaplanowanych powtórek na dzień dzisiejszy", revision);
        }

        [Fact]
        public void AnExerciseCheckedBySignedInLearnerIsDueForRevisionOnTheDayItsScoreGives()
        {
            Course course = _course.Value;
            LORLARIA.FM.N001.Account.BL.Account account = new TestEnvironment().Account;
            LORLARIA.FM.N001.Account.BL.BO.User user = account.User.New();
            user.Name = "Jan";
            user.Surname = "Kowalski";
            user.Login = AdminClient.Unique("jan");
            user.Email = user.Login + "@test.example";
            user.Password = "haslo";
            Assert.True(account.User.Save(user).Success);
            CookieContainer cookies = new CookieContainer();
            // Signed in on the site through its account page (any account logs in there).
            _site.Request("/zb/konto.html?login_op=1&login_name=" + user.Login + "&login_password=haslo", Cookies: cookies);

            Ajax("checkExercise", 1, "<CHECK_EXERCISE><BOX id=\"1\" answerID=\"5\" /></CHECK_EXERCISE>", cookies);
            // A full score on the first check: due in two days.
            string due = Ajax("getRevisionExercise", 0, "<DateRevision>" + DateTime.Today.AddDays(2).ToString("yyyy-MM-dd") + "</DateRevision>", cookies);
            string none = Ajax("getRevisionExercise", 0, "<DateRevision>" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "</DateRevision>", cookies);

            Assert.Contains("kota1", due);
            Assert.Contains("<exerciseID>" + course.Exercises[1].ID + "</exerciseID>", due);
            Assert.Contains("zostały przerobione", none);
        }
    }
}
