using System;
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
    }
}
