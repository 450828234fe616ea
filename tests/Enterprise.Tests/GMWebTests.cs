/*
 * End-to-end xUnit tests of the e-learning course on the site: the course page, the exercise
 * player's Ajax calls, and a headless Chromium run of the player's script. NewCourse builds a
 * course, its units, its exercises and a web page carrying its Course component. Two such courses,
 * one of one unit and one of two, are built lazily and shared by the tests of the class. The Ajax
 * helper wraps a function name, the course, unit, exercise and page IDs and any extra XML into one
 * request. The tests then assert on fragments of the returned HTML or XML. The revision test signs
 * a new account in through a cookie container, so its checks are recorded against that learner.
 */
using System;
using System.Net;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using Xunit;
using ELearningBL = LORLARIA.GM.N610.ELearning.BL;

namespace Enterprise.Tests
{
    /// <summary>
    /// A visitor taking a course of the e-learning engine on the site: the course page (025 Course) and
    /// the exercise player over Ajax (025 ELearning_Ajax, GM_ELearning_Ajax in the configuration, drawn
    /// by c_ajax_elearning), through the web application as the host stand-in serves it. The course (one
    /// unit, two exercises with a box to drag a word into) and its page are made once for the class, and
    /// for the browser a course of two units.
    /// </summary>
    public class GMWebTests : IClassFixture<WebApplicationTests.Site>
    {
        /// <summary>
        /// Holds one built course: the saved course, its first unit, its exercises in the order of
        /// Types, and the page that shows it.
        /// </summary>
        private class Course
        {
            public ELearningBL.BO.Course Value;
            public ELearningBL.BO.Unit Unit;
            /// <summary>
            /// Sized from Types so that Exercises[i], Types[i] and Contents[i] describe the same
            /// exercise; the tests address exercises by these indexes (0 to 6).
            /// </summary>
            public ELearningBL.BO.Exercise[] Exercises = new ELearningBL.BO.Exercise[Types.Length];
            public WebPage Page;
        }

        /// <summary>
        /// Lazy defers NewCourse until the first Value. This matters because static initializers
        /// run in textual order, and Types and Contents are declared below, so an eager call here
        /// would read a null Types. With the default thread-safety mode the course is built once
        /// even if tests ask for it concurrently. If NewCourse throws, the exception is cached and
        /// rethrown to every later caller.
        /// </summary>
        private static readonly Lazy<Course> _course = new Lazy<Course>(() => NewCourse(1));
        /// <summary>
        /// Built only when a test first reads it; the browser test does so.
        /// </summary>
        private static readonly Lazy<Course> _courseOfTwoUnits = new Lazy<Course>(() => NewCourse(2));

        /// <summary>
        /// The course's exercises: two with a word to drag into a text (differing in the word; the first with
        /// an instruction and notes shown in every view, on load and on check and resolve), moving boxes in
        /// sections, drop-downs and open gaps in a text, a matching, and moving boxes in areas with an extra box, as the editor
        /// stores them.
        /// </summary>
        private static readonly ELearningBL.Dictionary.Exercise.Types[] Types = { ELearningBL.Dictionary.Exercise.Types.Text_MissingSection,
            ELearningBL.Dictionary.Exercise.Types.Text_MissingSection, ELearningBL.Dictionary.Exercise.Types.MovingBox_Section,
            ELearningBL.Dictionary.Exercise.Types.ComboBox_Text, ELearningBL.Dictionary.Exercise.Types.OpenGap_Text, ELearningBL.Dictionary.Exercise.Types.Matching,
            ELearningBL.Dictionary.Exercise.Types.MovingBox_Areas };

        /// <summary>
        /// Inner XML of each exercise, matched by index to Types. NewCourse wraps each one in an
        /// EXERCISE element. The IDs here are the ones the tests send and look for. For example, in
        /// the matching, left 41 expects right 44 and left 42 expects right 43. In the areas
        /// exercise, box 52 takes moving box 53 and box 54 (moving box 55) is the extra one.
        /// </summary>
        private static readonly string[] Contents = {
            "<EXERCISE_TEXT><TEXT><![CDATA[Ala ma ]]></TEXT><BOX id=\"1\" movingBoxID=\"5\"><![CDATA[kota0]]></BOX></EXERCISE_TEXT><EXERCISE_ORDER><![CDATA[<p>Przeciągnij słowo.</p>]]></EXERCISE_ORDER>" +
                "<NOTES><NOTE id=\"1\" isMainText=\"1\" isOnCheck=\"0\" isOnLoad=\"0\" isOnResolve=\"0\"><![CDATA[Główna]]></NOTE><NOTE id=\"2\" isMainText=\"0\" isOnCheck=\"1\" isOnLoad=\"0\" isOnResolve=\"1\">" +
                "<![CDATA[Po sprawdzeniu]]></NOTE><NOTE id=\"3\" isMainText=\"0\" isOnCheck=\"0\" isOnLoad=\"1\" isOnResolve=\"0\"><![CDATA[Na start]]></NOTE></NOTES>",
            "<EXERCISE_TEXT><TEXT><![CDATA[Ala ma ]]></TEXT><BOX id=\"1\" movingBoxID=\"5\"><![CDATA[kota1]]></BOX></EXERCISE_TEXT>",
            "<SECTIONS><SECTION id=\"10\"><TEXT><![CDATA[Ala ma ]]></TEXT><BOX id=\"11\" movingBoxID=\"12\"><![CDATA[kota]]></BOX></SECTION>" +
                "<SECTION id=\"13\"><TEXT><![CDATA[Ola ma ]]></TEXT><BOX id=\"14\" movingBoxID=\"15\"><![CDATA[psa]]></BOX></SECTION></SECTIONS>",
            "<EXERCISE_TEXT><TEXT><![CDATA[Ala ma ]]></TEXT><BOX id=\"21\"><VALUE id=\"22\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[kota]]></VALUE>" +
                "<VALUE id=\"23\" isAnswerCorrect=\"False\" isAnswerCommon=\"False\"><![CDATA[psa]]></VALUE></BOX></EXERCISE_TEXT>",
            "<EXERCISE_TEXT><TEXT><![CDATA[Ala ma ]]></TEXT><BOX id=\"31\"><VALUE id=\"32\" isAnswerCorrect=\"True\" isAnswerCommon=\"False\"><![CDATA[kota]]></VALUE></BOX></EXERCISE_TEXT>",
            "<MATCHING><MATCHING_LEFT><SECTION id=\"41\" answerID=\"44\"><![CDATA[kot]]></SECTION><SECTION id=\"42\" answerID=\"43\"><![CDATA[pies]]></SECTION></MATCHING_LEFT>" +
                "<MATCHING_RIGHT><SECTION id=\"43\"><![CDATA[szczeka]]></SECTION><SECTION id=\"44\"><![CDATA[miauczy]]></SECTION></MATCHING_RIGHT></MATCHING>",
            "<AREAS><AREA id=\"51\"><TEXT><![CDATA[Ssaki]]></TEXT><BOX id=\"52\" movingBoxID=\"53\"><![CDATA[kot]]></BOX></AREA></AREAS>" +
                "<EXTRA_BOX><BOX id=\"54\" movingBoxID=\"55\"><![CDATA[ryba]]></BOX></EXTRA_BOX>" };

        /// <summary>
        /// One site instance for the whole class, handed in by xUnit through IClassFixture and used
        /// by every request.
        /// </summary>
        private readonly WebApplicationTests.Site _site;

        public GMWebTests(WebApplicationTests.Site Site)
        {
            _site = Site;
        }

        /// <summary>
        /// The course with its exercises in its first unit; a second unit holds the second exercise.
        /// </summary>
        private static Course NewCourse(int Units)
        {
            // Signs in as admin before the plug-in is created, so the plug-in is built over a
            // signed-in environment.
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(environment);
            // Twelve hex digits of a new Guid make the titles and the page address unique on each
            // call, so repeated runs over the same database do not collide.
            string name = Guid.NewGuid().ToString("N").Substring(0, 12);
            Course course = new Course { Value = plugIn.Course.New(), Unit = plugIn.Unit.New() };
            course.Value.Title = "Kurs " + name;
            course.Unit.Title = "Lekcja " + name;
            course.Value.ISO639_3 = course.Unit.ISO639_3 = "pol";
            course.Value.IsActive = course.Unit.IsActive = true;
            plugIn.Course.Save(course.Value);
            plugIn.Unit.Save(course.Unit);
            plugIn.Course.UnitRelation.Add(course.Value, course.Unit);
            // Adds the exercises to the first unit in the order of Types; the next and previous
            // tests rely on that order (index 0, then index 1). Each exercise is worth one point.
            for (int i = 0; i < Types.Length; i++)
            {
                ELearningBL.BO.Exercise exercise = course.Exercises[i] = plugIn.Exercise.New();
                exercise.Type = Types[i];
                exercise.Title = "Zadanie " + i;
                exercise.ISO639_3 = "pol";
                exercise.IsActive = true;
                exercise.MaxPoints = 1;
                // The EXERCISE element carries the numeric value of the exercise type as its
                // exerciseType attribute, followed by that type's content.
                exercise.XMLValue = "<?xml version=\"1.0\"?><EXERCISE exerciseType=\"" + (int)Types[i] + "\">" + Contents[i] + "</EXERCISE>";
                plugIn.Exercise.Save(exercise);
                plugIn.Unit.ExerciseRelation.Add(course.Unit, exercise);
            }
            // Starts at 1, so with Units = 1 nothing more is added. With Units = 2, a unit titled
            // like the first with " 2" appended is added, holding Exercises[1]. Because unit i
            // takes Exercises[i], Units must not exceed Types.Length.
            for (int i = 1; i < Units; i++)
            {
                ELearningBL.BO.Unit unit = plugIn.Unit.New();
                unit.Title = course.Unit.Title + " " + (i + 1);
                unit.ISO639_3 = "pol";
                unit.IsActive = true;
                plugIn.Unit.Save(unit);
                plugIn.Course.UnitRelation.Add(course.Value, unit);
                plugIn.Unit.ExerciseRelation.Add(unit, course.Exercises[i]);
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
            // Binds slot 1, the slot declared in the template, to this course's ID, then refreshes
            // the page's component list.
            manager.WebPageComponent.Save(course.Page, 1, course.Value.ID, plugIn.ClientID);
            manager.WebPage.UpdateWebPageComponents(course.Page);
            manager.WebPageComponent.Update(course.Value.ID, plugIn.ClientID, true, course.Value.Title);
            return course;
        }

        /// <summary>
        /// The player's call for the course's (or Of's) first unit and an exercise (0 or 1), with the page as context.
        /// </summary>
        private string Ajax(string Function, int Exercise, string Rest = "", CookieContainer Cookies = null, Course Of = null)
        {
            // Without Of, calls go to the shared one-unit course. UnitID is always the course's
            // first unit, and Exercise indexes course.Exercises. Rest is placed inside Request
            // after ContextObjectID, which is how check answers and a revision date reach the
            // player.
            Course course = Of ?? _course.Value;
            return _site.Request("/ajax.aspx", Xml: "<Request><ComponentName>GM_ELearning_Ajax</ComponentName><FunctionName>" + Function + "</FunctionName>" +
                "<CourseID>" + course.Value.ID + "</CourseID><UnitID>" + course.Unit.ID + "</UnitID><ExerciseID>" + course.Exercises[Exercise].ID +
                "</ExerciseID><ContextObjectID>" + course.Page.ID + "</ContextObjectID>" + Rest + "</Request>", Cookies: Cookies);
        }

        [Fact]
        public void TheCoursePageStartsTheCourseAtItsFirstUnitAndExercise()
        {
            Course course = _course.Value;

            // The page is requested at its own address; the course div's data attributes point the
            // player at the first unit and at exercise index 0.
            string html = _site.Request(course.Page.URL);

            Assert.Contains("<div class=\"course\" data-course=\"" + course.Value.ID + "\" data-unit=\"" + course.Unit.ID + "\" data-exercise=\""
                + course.Exercises[0].ID + "\" data-context=\"" + course.Page.ID + "\">", html);
        }

        [Fact]
        public void AnExerciseLoadsIsCheckedRightAndWrongAndIsResolved()
        {
            // Exercise 0 has box 1 expecting moving box 5. Answer 5 is therefore right, and answer
            // 0 matches no moving box, so it is wrong.
            string load = Ajax("loadExercise", 0);
            string right = Ajax("checkExercise", 0, "<CHECK_EXERCISE><BOX id=\"1\" answerID=\"5\" /></CHECK_EXERCISE>");
            string wrong = Ajax("checkExercise", 0, "<CHECK_EXERCISE><BOX id=\"1\" answerID=\"0\" /></CHECK_EXERCISE>");
            string resolved = Ajax("resolveExercise", 0);

            Assert.Contains("<div id=\"divVal_5\" class=\"N610_fhw N610_samesize N610_calculate_width N610_calculate_height\" style=\"-moz-box-sizing: border-box;\">kota0</div>", load);
            // Note 1 is the main text; note 3 is flagged isOnLoad only, so it appears on load.
            Assert.Contains("<div id=\"exerciseOrder\" class=\"N610_exerciseOrder\"><p>Przeciągnij słowo.</p></div><div id=\"note_1\" class=\"N610_exerciseNoteMain N610_corner\">Główna</div>", load);
            Assert.Contains("<div id=\"note_3\" class=\"N610_exerciseNoteLoad N610_corner\">Na start</div>", load);
            // The unit's seven exercise numbers: their block, the cover and the slide are all closed.
            Assert.Contains("<div class=\"positionable\">7</div></div></a></div></div></div></td>", load);
            // Note 2 is flagged for check and resolve but not for load, so it must be absent here
            // and present, with the matching class, in the right and resolved replies.
            Assert.DoesNotContain("Po sprawdzeniu", load);
            Assert.Contains("<div id=\"note_2\" class=\"N610_exerciseNoteCheck N610_corner\">Po sprawdzeniu</div>", right);
            Assert.Contains("<div id=\"note_2\" class=\"N610_exerciseNoteResolve N610_corner\">Po sprawdzeniu</div>", resolved);
            Assert.Contains("id=\"in_1\" class=\"N610_fhw N610_elementCorrect N610_samesize\"", right);
            Assert.Contains("<div>kota0</div>", right);
            // A wrong answer shows neither the correct mark nor the word of the moving box.
            Assert.DoesNotContain("N610_elementCorrect", wrong);
            Assert.DoesNotContain("kota0", wrong);
            Assert.Contains("N610_elementResolved\" style=\"-moz-box-sizing: border-box;\" id=\"in_1\">", resolved);
            Assert.Contains("<div>kota0</div>", resolved);
        }

        [Fact]
        public void ASectionExerciseOfMovingBoxesLoadsIsCheckedRightAndWrongAndIsResolved()
        {
            // Exercise 2 has two sections: box 11 expects moving box 12 and box 14 expects 15.
            string load = Ajax("loadExercise", 2);
            // Sends moving box 12 into both boxes, so section 10 is marked correct and section 13
            // incorrect. Box 14 then shows the word of box 12 instead of its own.
            string check = Ajax("checkExercise", 2, "<CHECK_EXERCISE><BOX id=\"11\" answerID=\"12\" /><BOX id=\"14\" answerID=\"12\" /></CHECK_EXERCISE>");
            string resolved = Ajax("resolveExercise", 2);

            Assert.Contains("<div id=\"divVal_15\" class=\"N610_fhw N610_samesize N610_calculate_width N610_calculate_height\" style=\"-moz-box-sizing: border-box;\">psa</div>", load);
            Assert.Contains("<div class=\"N610_question\" id=\"question_13\">Ola ma <div id=\"divDrop_14\"", load);
            Assert.Contains("<input type=\"hidden\" value=\"\" id=\"hin_14\" />", load);
            Assert.Contains("id=\"question_10\">Ala ma <div class=\"N610_elementCorrect N610_inlineElement N610_movingBoxFont\">", check);
            Assert.Contains("id=\"question_13\">Ola ma <div class=\"N610_elementIncorrect N610_inlineElement N610_movingBoxFont\">", check);
            Assert.Contains("<div id=\"in_14\" class=\"N610_fhw\" style=\"-moz-box-sizing: border-box;\">kota&nbsp;</div>", check);
            Assert.Contains("id=\"question_13\">Ola ma <div class=\"N610_inlineElement N610_elementResolved N610_movingBoxFont\">", resolved);
            // On resolve, box 14 shows its own word.
            Assert.Contains("<div id=\"in_14\" class=\"N610_fhw\" style=\"-moz-box-sizing: border-box;\">psa&nbsp;</div>", resolved);
        }

        [Fact]
        public void ATextExerciseOfDropDownsLoadsIsCheckedRightAndWrongAndIsResolved()
        {
            string load = Ajax("loadExercise", 3);
            // Value 22 is flagged isAnswerCorrect True and 23 False, so these give the right and
            // the wrong reply.
            string right = Ajax("checkExercise", 3, "<CHECK_EXERCISE><BOX id=\"21\" answerID=\"22\" /></CHECK_EXERCISE>");
            string wrong = Ajax("checkExercise", 3, "<CHECK_EXERCISE><BOX id=\"21\" answerID=\"23\" /></CHECK_EXERCISE>");
            string resolved = Ajax("resolveExercise", 3);

            Assert.Contains("<div class=\"N610_question\" id=\"question\">Ala ma <div class=\"N610_inlineElement N610_elementNormal\">", load);
            // The options follow the VALUE order after a first option of value 0, which is the one
            // selected.
            Assert.Contains("<select id=\"cb_21\" class=\"N610_fw N610_samesize msDropdown N610_calculate_width\"><option value=\"0\" selected=\"true\">Wybierz</option>" +
                "<option value=\"22\">kota</option><option value=\"23\">psa</option></select>", load);
            Assert.Contains("$(\"select[id ^= 'cb_']\")", load);
            Assert.Contains("<div class=\"N610_elementCorrect N610_inlineElement N610_dropdown\">", right);
            Assert.Contains(">kota&nbsp;</div>", right);
            Assert.Contains("<div class=\"N610_elementIncorrect N610_inlineElement N610_dropdown\">", wrong);
            Assert.Contains(">psa&nbsp;</div>", wrong);
            Assert.Contains("<div class=\"N610_inlineElement N610_elementResolved N610_dropdown\">", resolved);
            Assert.Contains(">kota&nbsp;</div>", resolved);
        }

        [Fact]
        public void ATextExerciseOfOpenGapsLoadsIsCheckedRightAndWrongAndIsResolved()
        {
            string load = Ajax("loadExercise", 4);
            // The answer has surrounding spaces and a capital letter, yet it is marked correct.
            // The reply still echoes the text as typed, while the resolved view shows the stored
            // value.
            string right = Ajax("checkExercise", 4, "<CHECK_EXERCISE><BOX id=\"31\"><![CDATA[ Kota ]]></BOX></CHECK_EXERCISE>");
            string wrong = Ajax("checkExercise", 4, "<CHECK_EXERCISE><BOX id=\"31\"><![CDATA[psa]]></BOX></CHECK_EXERCISE>");
            string resolved = Ajax("resolveExercise", 4);

            Assert.Contains("<input type=\"text\" id=\"in_31\" value=\"\" class=\"N610_fhw N610_samesize N610_calculate_width N610_calculate_height\"", load);
            Assert.Contains("xml.CDATANodeValue($(this).val());", load);
            Assert.Contains("<div class=\"N610_elementCorrect N610_inlineElement\"><input type=\"text\" value=\" Kota \" id=\"in_31\"", right);
            Assert.Contains("<div class=\"N610_elementIncorrect N610_inlineElement\"><input type=\"text\" value=\"psa\" id=\"in_31\"", wrong);
            Assert.Contains("<div class=\"N610_inlineElement N610_elementResolved\"><input type=\"text\" value=\"kota\" id=\"in_31\"", resolved);
        }

        [Fact]
        public void AMatchingLoadsIsCheckedRightAndWrongAndIsResolved()
        {
            string load = Ajax("loadExercise", 5);
            // Left 41 goes to 44, its answer, so it is correct. Left 42 also goes to 44 but
            // expects 43, so it is incorrect.
            string check = Ajax("checkExercise", 5, "<CHECK_EXERCISE><SECTION id=\"41\" answerID=\"44\" /><SECTION id=\"42\" answerID=\"44\" /></CHECK_EXERCISE>");
            string resolved = Ajax("resolveExercise", 5);

            Assert.Contains("<div id=\"SENTENCE_LEFT_41\" class=\"N610_fhw draggable N610_draggableMatching N610_elementNormal", load);
            Assert.Contains("<td>kot</td>", load);
            Assert.Contains("<div id=\"SENTENCE_RIGHT_44\" class=\"N610_fhw droppable N610_droppableMatching N610_elementNormal", load);
            Assert.Contains("<input type=\"hidden\" value=\"\" id=\"hin_41\" />", load);
            Assert.Contains("xml.BeginNode(\"SECTION\");", load);
            Assert.Contains("<div id=\"SENTENCE_LEFT_41\" style=\"-moz-box-sizing: border-box;\" class=\"N610_fhw draggable N610_draggableMatching N610_elementCorrect\">", check);
            Assert.Contains("<div id=\"SENTENCE_LEFT_42\" style=\"-moz-box-sizing: border-box;\" class=\"N610_fhw draggable N610_draggableMatching N610_elementIncorrect\">", check);
            // After the check, the hidden field of 42 holds the chosen right ID followed by "_0".
            // After resolve it holds the expected ID 43 followed by "_".
            Assert.Contains("<input type=\"hidden\" value=\"44_0\" id=\"hin_42\" />", check);
            Assert.Contains("<div id=\"SENTENCE_LEFT_42\" class=\"N610_fhw draggable N610_draggableMatching N610_elementResolved\">", resolved);
            Assert.Contains("<input type=\"hidden\" value=\"43_\" id=\"hin_42\" />", resolved);
        }

        [Fact]
        public void AnExerciseOfAreasIsCheckedWithItsExtraBoxLeftUnplaced()
        {
            // Moving box 53 is placed in area 51, where box 52 expects it. The extra box 55 is
            // sent with an empty answerID and is still listed with its word.
            string check = Ajax("checkExercise", 6, "<CHECK_EXERCISE><BOX id=\"53\" answerID=\"51\" /><BOX id=\"55\" answerID=\"\" /></CHECK_EXERCISE>");

            Assert.Contains("<div id=\"divBox_52\" class=\"N610_movingBoxDiv N610_elementCorrect\">", check);
            Assert.Contains("<td>ryba</td>", check);
        }

        [Fact]
        public void TheNextAndThePreviousExerciseLoad()
        {
            // The next exercise after index 0 is index 1, told apart by its word kota1; the
            // previous of index 1 is back at kota0.
            string next = Ajax("loadNextExercise", 0);

            Assert.Contains(">kota1</div>", next);
            // The previous button and the unit's exercise numbers go on from the exercise drawn.
            Assert.Contains("title=\"Poprzednie ćwiczenie\" onclick=\"loadPreviousExercise('", next);
            Assert.Contains("<div id=\"popup_exercise_numbers_select\"", next);
            Assert.Contains(">kota0</div>", Ajax("loadPreviousExercise", 1));
        }

        [Fact]
        public void TheCourseMenuAndTheRevisionNoticeComeBack()
        {
            Course course = _course.Value;

            string menu = Ajax("getCourseMenu", 0);
            // No cookies are sent, so these calls are made without a signed-in learner.
            string revision = Ajax("getRevisionExercise", 0);

            Assert.Contains("<UNITS courseId=\"" + course.Value.ID + "\" contextObjectID=\"" + course.Page.ID + "\"><UNIT title=\"" + course.Unit.Title
                + "\" exerciseId=\"" + course.Exercises[0].ID + "\" unitId=\"" + course.Unit.ID + "\"", menu);
            Assert.Contains("<div class=\"N610_question\" id=\"question_0\"><TABLE border=\"0\" class=\"table_summary\">", revision);
            Assert.Contains("Brak dalszyk zaplanowanych powtórek na dzień dzisiejszy", revision);
        }

        /// <summary>
        /// The exercise's course menu button counts the course's active units: a second unit made inactive takes it away.
        /// </summary>
        [Fact]
        public void TheCourseMenuButtonGoesWhenTheSecondUnitIsMadeInactive()
        {
            // A fresh two-unit course is built rather than the shared one, because this test
            // deactivates a unit and would otherwise change what other tests see.
            Course course = NewCourse(2);
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(environment);

            Assert.Contains("isMenu=\"1\"", Ajax("loadExercise", 0, Of: course));
            // The second unit is found by an ID other than the first's, not by position in the
            // restored list.
            ELearningBL.BO.Unit second = plugIn.Unit.Restore(course.Value).Find(u => u.ID != course.Unit.ID);
            second.IsActive = false;
            plugIn.Unit.Save(second);
            Assert.Contains("isMenu=\"0\"", Ajax("loadExercise", 0, Of: course));
        }

        /// <summary>
        /// The player (site/js/N610.js) in Debian's headless Chromium: the page starts the course's first exercise; next,
        /// previous and the unit's exercise numbers go through the unit; a moving box (a click or Enter on the word, then on its box), a drop-down,
        /// an open gap (typed) and a matching (a click on each side), each answered wrong and right and checked, show
        /// the marks; the resolved matching shows the answers; a course of two units starts at its menu.
        /// </summary>
        [Fact]
        public void ThePlayerInABrowserGoesThroughTheUnitAndChecksAndResolvesTheAnswersGiven()
        {
            // The browser binary and the driver are expected in /usr/bin.
            ChromeOptions options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run", "--disable-background-networking",
                "--disable-component-update", "--disable-sync");
            using (ChromeDriver browser = new ChromeDriver(ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver"), options))
            {
                // With a 30-second implicit wait every FindElement polls until the element
                // appears. The bare FindElement calls below therefore serve as waits for the
                // Ajax-drawn content.
                browser.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(30);
                Func<string, IWebElement> find = Css => browser.FindElement(By.CssSelector(Css));
                // Finds a button by its text or an image by its title. Text is placed inside
                // single quotes in the XPath, so it must not contain an apostrophe.
                Action<string> button = Text => browser.FindElement(By.XPath("//button[.='" + Text + "'] | //img[@title='" + Text + "']")).Click();
                browser.Navigate().GoToUrl(_site.Address + _course.Value.Page.URL);
                find("#divVal_5");
                button("Następne ćwiczenie");
                browser.FindElement(By.XPath("//div[.='kota1']"));
                button("Poprzednie ćwiczenie");
                browser.FindElement(By.XPath("//div[.='kota0']"));
                // The number link of the second exercise jumps straight to index 1, so the loop
                // below starts from there.
                find("a[title='Ćwiczenie 2']").Click();
                browser.FindElement(By.XPath("//div[.='kota1']"));

                // Each exercise's answers, wrong then right (its setup gives the boxes and sections their tabindex).
                Action<string, string> pair = (From, To) => { find(From + "[tabindex]").Click(); find(To).Click(); };
                // One pair of actions per exercise, index 2 to index 5 in order: the wrong answer
                // first, then the right one. In the first wrong answer, Enter moves box 12 from
                // box 11 on to box 14, leaving box 11 empty. The drop-downs are chosen by typing
                // the option text. The areas exercise at index 6 is not visited.
                Action[][] answers = {
                    new Action[] { () => { pair("#divDrag_12", "#divDrop_11"); find("#divDrag_12").SendKeys(Keys.Enter); find("#divDrop_14").SendKeys(Keys.Enter); },
                        () => { pair("#divDrag_12", "#divDrop_11"); pair("#divDrag_15", "#divDrop_14"); } },
                    new Action[] { () => find("#cb_21").SendKeys("psa"), () => find("#cb_21").SendKeys("kota") },
                    new Action[] { () => find("#in_31").SendKeys("psa"), () => find("#in_31").SendKeys("kota") },
                    new Action[] { () => { pair("#SENTENCE_LEFT_41", "#SENTENCE_RIGHT_44"); pair("#SENTENCE_LEFT_42", "#SENTENCE_RIGHT_44"); },
                        () => { pair("#SENTENCE_LEFT_41", "#SENTENCE_RIGHT_44"); pair("#SENTENCE_LEFT_42", "#SENTENCE_RIGHT_43"); } } };
                // Each pass starts by clicking next, so from index 1 the passes land on indexes 2,
                // 3, 4 and 5 in turn.
                foreach (Action[] exercise in answers)
                {
                    button("Następne ćwiczenie");
                    for (int right = 0; right < 2; right++)
                    {
                        // The second attempt first clicks the retry button and waits for the check
                        // button to come back before answering again.
                        if (right == 1)
                        {
                            button("Jeszcze raz");
                            browser.FindElement(By.XPath("//button[.='Sprawdź']"));
                        }
                        exercise[right]();
                        button("Sprawdź");
                        // Waiting for the retry button confirms that the checked view has been
                        // drawn before its marks are read.
                        browser.FindElement(By.XPath("//button[.='Jeszcze raz']"));
                        // After the wrong answer the exercise holds an incorrect mark; after the
                        // right one it holds none.
                        Assert.Equal(right == 0, find("#exercise").GetAttribute("innerHTML").Contains("N610_elementIncorrect"));
                        // The mark must have a visible background, which shows that the player's
                        // stylesheet colours it and not just that the class is present.
                        Assert.NotEqual("rgba(0, 0, 0, 0)", find(right == 0 ? ".N610_elementIncorrect" : ".N610_elementCorrect").GetCssValue("background-color"));
                    }
                }
                // Resolve acts on the last exercise shown, the matching, where left 42 must show
                // its partner 43 with an arrow.
                button("Rozwiąż");
                browser.FindElement(By.XPath("//div[@id='SENTENCE_LEFT_42' and contains(@class, 'N610_elementResolved') and contains(., '→ szczeka')]"));

                // A course of two units starts at its menu, where the learner picks the second unit: its exercise loads and checks.
                browser.Navigate().GoToUrl(_site.Address + _courseOfTwoUnits.Value.Page.URL);
                // The link text is the title NewCourse gives the second unit, which holds
                // Exercises[1]. Moving box 5 into box 1 is its right answer.
                browser.FindElement(By.LinkText(_courseOfTwoUnits.Value.Unit.Title + " 2")).Click();
                browser.FindElement(By.XPath("//div[.='kota1']"));
                pair("#divDrag_5", "#divDrop_1");
                button("Sprawdź");
                find(".N610_elementCorrect");
            }
        }

        [Fact]
        public void AnExerciseCheckedBySignedInLearnerIsDueForRevisionOnTheDayItsScoreGives()
        {
            Course course = _course.Value;
            LORLARIA.FM.N001.Account.BL.Account account = new TestEnvironment().Account;
            LORLARIA.FM.N001.Account.BL.BO.User user = account.User.New();
            user.Name = "Jan";
            user.Surname = "Kowalski";
            // A unique login gives each run its own learner, so statistics from earlier runs
            // cannot affect the due dates.
            user.Login = AdminClient.Unique("jan");
            user.Email = user.Login + "@test.example";
            user.Password = "haslo";
            Assert.True(account.User.Save(user).Success);
            CookieContainer cookies = new CookieContainer();
            // Signed in on the site through its account page (any account logs in there).
            _site.Request("/zb/konto.html?login_op=1&login_name=" + user.Login + "&login_password=haslo", Cookies: cookies);

            // Exercise index 1 is checked right with the learner's cookies, so the check is
            // recorded for that learner; its word kota1 identifies it in the replies below.
            Ajax("checkExercise", 1, "<CHECK_EXERCISE><BOX id=\"1\" answerID=\"5\" /></CHECK_EXERCISE>", cookies);
            // A full score on the first check: due in two days.
            string due = Ajax("getRevisionExercise", 0, "<DateRevision>" + DateTime.Today.AddDays(2).ToString("yyyy-MM-dd") + "</DateRevision>", cookies);
            // The day before the due date holds nothing for this learner.
            string none = Ajax("getRevisionExercise", 0, "<DateRevision>" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "</DateRevision>", cookies);

            Assert.Contains("kota1", due);
            // Drawn as a loaded exercise, its IDs in the unit's exercise numbers, where it is the current one.
            Assert.Contains("','" + course.Page.ID + "','" + course.Value.ID + "','" + course.Unit.ID + "','" + course.Exercises[1].ID + "')\"><div class=\"N610_pageNumBlockCurrent\"", due);
            Assert.Contains("zostały przerobione", none);
        }
    }
}
