using System;
using System.Xml;
using Xunit;
using ELearningBL = LORLARIA.GM.N610.ELearning.BL;

namespace Enterprise.Tests
{
    /// <summary>
    /// Part 005 over the database (database/005_gm.sql) through the stand-in, as DatabaseTests.
    /// </summary>
    public class GMDatabaseTests
    {
        [Fact]
        public void CourseIsSavedGivenAUnitOnceAndRestoredWithIt()
        {
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(new TestEnvironment());
            string title = "Kurs " + Guid.NewGuid().ToString("N").Substring(0, 12);
            ELearningBL.BO.Course course = plugIn.Course.New();
            course.Title = title;
            course.ISO639_3 = "pol";
            course.IsActive = true;
            ELearningBL.BO.Unit unit = plugIn.Unit.New();
            unit.Title = "Lekcja " + title;
            unit.ISO639_3 = "pol";
            unit.IsActive = true;

            Assert.True(plugIn.Course.Save(course).Success);
            Assert.True(plugIn.Unit.Save(unit).Success);
            Assert.True(plugIn.Course.UnitRelation.Add(course, unit));
            Assert.False(plugIn.Course.UnitRelation.Add(course, unit));

            ELearningBL.BO.Course restored = plugIn.Course.Restore(course.ID);
            Assert.Equal(title, restored.Title);
            Assert.Equal(unit.ID, Assert.Single(plugIn.Unit.Restore(restored)).ID);
            Assert.Equal(course.ID, Assert.Single(plugIn.Course.Restore(unit)).ID);
            Assert.Equal(1, plugIn.Unit.CountPositionInCourse(restored, unit));
        }

        /// <summary>
        /// A signed-in learner's load, right and wrong checks and resolve of an exercise, as the
        /// player records them: one row per user and exercise with its counters and scores (the
        /// totals add up, the last score is the last check's) and one event row per check; an exercise that cannot be resolved records no scored check.
        /// </summary>
        [Fact]
        public void LoadsChecksAndResolvesAreCountedAndScoredForTheLearner()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(environment);
            ELearningBL.BO.Course course;
            ELearningBL.BO.Unit unit;
            ELearningBL.BO.Exercise exercise = NewExercise(plugIn, "Kurs " + Guid.NewGuid().ToString("N").Substring(0, 12), out course, out unit);
            ELearningBL.ELearning.ExerciseBL.BLRender render = plugIn.Exercise.Render;

            render.Load(7, course, unit, exercise, null, ELearningBL.Dictionary.ModeType.None, true);
            render.Check(7, course, unit, exercise, null, ELearningBL.Dictionary.ModeType.None, Answer(5, 6), true);
            render.Check(7, course, unit, exercise, null, ELearningBL.Dictionary.ModeType.None, Answer(6, 5), true);
            render.Resolve(7, course, unit, exercise, null, ELearningBL.Dictionary.ModeType.None, Answer(6, 5), true);

            ELearningBL.BO.Statistic_Exercise row = plugIn.Statistic.Exercise.Restore(environment.User, 7, course, unit, exercise);
            Assert.Equal(new int?[] { 1, 2, 1 }, new[] { row.CountLoad, row.CountCheck, row.CountResolve });
            Assert.Equal(new int?[] { 0, 2, 2, 4 }, new[] { row.ScoreLast, row.ScoreTotal, row.ScoreMaxLast, row.ScoreMaxTotal });
            Assert.Equal(2, plugIn.Statistic.ExerciseCheck.Restore(environment.User, 7, course, unit, exercise).Count);
            Assert.Single(plugIn.Statistic.ExerciseResolve.Restore(environment.User, 7, course, unit, exercise));

            exercise.IsResolveable = false;
            render.Check(7, course, unit, exercise, null, ELearningBL.Dictionary.ModeType.None, Answer(5, 6), true);
            Assert.Equal(2, plugIn.Statistic.Exercise.Restore(environment.User, 7, course, unit, exercise).CountCheck);
            Assert.Equal(2, plugIn.Statistic.ExerciseCheck.Restore(environment.User, 7, course, unit, exercise).Count);
        }

        /// <summary>
        /// A learner whose GM student record allows one revision a day: an exercise checked with a full
        /// score is due in two days, so the next revision that would fall on that day moves to the day after.
        /// </summary>
        [Fact]
        public void ARevisionDayHoldingTheLearnersDailyCapMovesOn()
        {
            TestEnvironment environment = new TestEnvironment();
            LORLARIA.FM.N001.Account.BL.BO.User user = environment.Account.User.New();
            user.Name = "Jan";
            user.Surname = "Kowalski";
            user.Login = AdminClient.Unique("jan");
            user.Email = user.Login + "@test.example";
            user.Password = "haslo";
            Assert.True(environment.Account.User.Save(user).Success);
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(environment.DriverConfig["MSSQL"].Params["connectionString"].Value))
            {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("INSERT INTO \"PIGM610_Student\"(\"UserID\", \"MaxRevisionsPerDay\") VALUES (@UserID, 1)", connection);
                command.Parameters.AddWithValue("@UserID", user.ID);
                connection.Open();
                command.ExecuteNonQuery();
            }
            environment.SignIn(user.Login);
            ELearningBL.ELearning plugIn = new ELearningBL.ELearning(environment);
            ELearningBL.BO.Course course;
            ELearningBL.BO.Unit unit;
            ELearningBL.BO.Exercise exercise = NewExercise(plugIn, user.Login, out course, out unit);

            plugIn.Exercise.Render.Check(7, course, unit, exercise, null, ELearningBL.Dictionary.ModeType.None, Answer(5, 6), true);

            Assert.Equal(DateTime.Today.AddDays(3), plugIn.Revision.GetFirstDate(environment.User, 2, 2).Value.Date);
        }

        /// <summary>
        /// A course of the title with one unit holding one exercise of two words to drag into its two boxes
        /// (5 into box 1, 6 into box 2, worth 2 points), saved.
        /// </summary>
        private static ELearningBL.BO.Exercise NewExercise(ELearningBL.ELearning PlugIn, string Title, out ELearningBL.BO.Course Course, out ELearningBL.BO.Unit Unit)
        {
            Course = PlugIn.Course.New();
            Course.Title = Title;
            PlugIn.Course.Save(Course);
            Unit = PlugIn.Unit.New();
            Unit.Title = Title;
            PlugIn.Unit.Save(Unit);
            PlugIn.Course.UnitRelation.Add(Course, Unit);
            ELearningBL.BO.Exercise exercise = PlugIn.Exercise.New();
            exercise.Type = ELearningBL.Dictionary.Exercise.Types.Text_MissingSection;
            exercise.Title = Title;
            exercise.MaxPoints = 2;
            exercise.IsResolveable = true;
            exercise.XMLValue = "<?xml version=\"1.0\"?><EXERCISE><EXERCISE_TEXT><BOX id=\"1\" movingBoxID=\"5\"><![CDATA[kota]]></BOX>" +
                "<BOX id=\"2\" movingBoxID=\"6\"><![CDATA[psa]]></BOX></EXERCISE_TEXT></EXERCISE>";
            PlugIn.Exercise.Save(exercise);
            PlugIn.Unit.ExerciseRelation.Add(Unit, exercise);
            return exercise;
        }

        private static XmlNode Answer(int First, int Second)
        {
            XmlDocument response = new XmlDocument();
            response.LoadXml("<RESPONSE><CHECK_EXERCISE><BOX id=\"1\" answerID=\"" + First + "\" /><BOX id=\"2\" answerID=\"" + Second + "\" /></CHECK_EXERCISE></RESPONSE>");
            return response.DocumentElement;
        }
    }
}
