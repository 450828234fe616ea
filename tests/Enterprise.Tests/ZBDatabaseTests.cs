/*
 * Runs the school e-learning business layer against a live database through a ZSBELearning built
 * on a TestEnvironment. Every test that writes records first signs in as admin and builds its own
 * records under a random name prefix, so rows left by earlier runs cannot match its lookups. Saved
 * fails a test with the result's full text when a save is refused, and NewStudent fills a student
 * that the caller still has to save. The tests that save instructors and students first route mail
 * through the local server. The level theory only reads, so it neither signs in nor writes.
 */
using System;
using System.Linq;
using LORLARIA.ZB.N1200.ELearning.BL;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The school e-learning plug-in (010) through its BL against the database, as DatabaseTests
    /// reaches it (the stand-in on 127.0.0.1:1433 in front of the database create.sh loads).
    /// </summary>
    public class ZBDatabaseTests
    {
        [Fact]
        public void SchoolInstructorClassAndStudentAreCreatedListedOfferedANewCompetencePartAndCountedInTheClassStatisticsAndASecondStudentUnderTheSameNumberIsRefused()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            ZSBELearning zb = new ZSBELearning(environment);
            environment.MailThroughLocalServer();
            // "zb" plus the first 12 hex digits of a new GUID gives a 14-character name that is
            // unique per run; it names the school, sheet, class and competence alike, so filters
            // by class or name see only this run's rows.
            string name = "zb" + Guid.NewGuid().ToString("N").Substring(0, 12);

            LORLARIA.ZB.N1200.ELearning.BL.BO.School school = zb.School.New();
            school.Name = name;
            school.Town = "Kraków";
            Saved(zb.School.Save(school));

            // A new student starts on the first post (evaluation sheet); the class gets its own band of each.
            LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet sheet = zb.EvaluationSheet.New();
            sheet.Name = name;
            sheet.Salary = 1000m;
            sheet.From = 0;
            sheet.To = 100;
            // The weight is one more than the number of existing sheets, which orders the new
            // sheet after them; with 4 sheets already stored it gets weight 5.
            sheet.Weight = zb.EvaluationSheet.Count() + 1;
            Saved(zb.EvaluationSheet.Save(sheet));

            // A class is led by an instructor.
            LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor instructor = zb.Instructor.New();
            instructor.SchoolID = school.ID;
            instructor.Email = name + "i@zb-szkola.pl";
            instructor.Forename = "Anna";
            instructor.Surename = "Kowalska";
            Saved(zb.Instructor.Save(instructor));

            LORLARIA.ZB.N1200.ELearning.BL.BO.Class cls = zb.Class.New();
            cls.SchoolID = school.ID;
            cls.InstructorID = instructor.ID;
            cls.Name = name;
            Saved(zb.Class.Save(cls));
            // Single throws unless exactly one class row belongs to the new sheet, so this proves
            // saving the class copied the sheet's 0 to 100 band to it once.
            Assert.Equal(new int?[] { 0, 100 }, zb.EvaluationSheet.Class.Restore(cls).Where(x => x.EvaluationSheetID == sheet.ID).Select(x => new[] { x.From, x.To }).Single());

            LORLARIA.ZB.N1200.ELearning.BL.BO.Student student = NewStudent(zb, cls, name + "@zb-szkola.pl");
            Saved(zb.Student.Save(student));
            // Saving a student fills UserID, so an account is created with the student.
            Assert.NotNull(student.UserID);

            LORLARIA.ZB.N1200.ELearning.BL.BO.Student sameNumber = NewStudent(zb, cls, name + "b@zb-szkola.pl");
            // Same class and the same IndexNr 1 as the first student, with only the e-mail
            // changed; the refusal comes back as a failed result, not an exception.
            Assert.False(zb.Student.Save(sameNumber).Success);

            // Assert.Single also shows that the refused second student left no row in the class.
            LORLARIA.ZB.N1200.ELearning.BL.BO.View.Student listed = Assert.Single(zb.Student.View.Restore(new LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search { ClassID = cls.ID }));
            // The view joins the student to his class, school and instructor; the class and school
            // both carry the run's name.
            Assert.Equal(new[] { "Nowak", name, name, "Kowalska" }, new[] { listed.Surename, listed.ClassName, listed.SchoolName, listed.InstructorSurename });

            // A new competence part is offered to every class, not available until it is active and complete.
            LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart part = zb.CompetencePart.New(name, zb.Competence.New(name));
            LORLARIA.ZB.N1200.ELearning.BL.BO.View.CompetencePart_Class offer = Assert.Single(zb.CompetencePart.Class.View.Restore(
                new LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart_Class.Search { ClassID = cls.ID, CompetencePartID = part.ID }));
            Assert.Equal(name, offer.CompetenceName);
            Assert.False(offer.IsAvailable);

            // The class row of the statistics carries the number of its students in ID.
            LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticStudent statistic = Assert.Single(zb.Statistic.StudentStatistic.Restore(cls));
            // One student was saved and the second refused, so the class row counts 1.
            Assert.Equal(1L, statistic.ID);
            Assert.Equal(cls.ID, statistic.ClassID);
        }

        [Fact]
        public void APartRemovedFromTheMiddleLeavesTheOtherPartsNumberedWithoutAGap()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            ZSBELearning zb = new ZSBELearning(environment);
            string name = "zb" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // Three parts a, b and c are added to one competence in that order.
            LORLARIA.ZB.N1200.ELearning.BL.BO.Competence competence = zb.Competence.New(name);
            zb.CompetencePart.New(name + "a", competence);
            LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart middle = zb.CompetencePart.New(name + "b", competence);
            zb.CompetencePart.New(name + "c", competence);

            zb.CompetencePart.Remove(middle);

            // After b is removed, a keeps weight 1 and c gets 2, one after a; the parts are
            // compared as "name weight" strings in the order Restore returns them.
            Assert.Equal(new[] { name + "a 1", name + "c 2" }, zb.CompetencePart.Restore(competence).Select(p => p.Name + " " + p.Weight));
        }

        /// <summary>
        /// The cases are points over max points as a percent: 39 and 40 lie on either side of the A
        /// to B boundary, 150 percent still gives C, and 5 points of 0 max gives A instead of a
        /// division error.
        /// </summary>
        [Theory]
        [InlineData(39, 100, "Poziom A")]
        [InlineData(40, 100, "Poziom B")]
        [InlineData(150, 100, "Poziom C")]
        [InlineData(5, 0, "Poziom A")]
        public void PointsGiveThePercentWhoseBandHoldsTheAdvancedLevel(int Points, int MaxPoints, string Level)
        {
            // Nothing is written, so no sign-in is needed.
            ZSBELearning zb = new ZSBELearning(new TestEnvironment());

            Assert.Equal(Level, zb.AdvancedLevel.Restore(Points, MaxPoints).Name);
        }

        [Fact]
        public void AClassGetsACertificateAsPDFForEachStudentOnHisWay()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            ZSBELearning zb = new ZSBELearning(environment);
            environment.MailThroughLocalServer();
            string name = "zb" + Guid.NewGuid().ToString("N").Substring(0, 12);
            LORLARIA.ZB.N1200.ELearning.BL.BO.School school = zb.School.New();
            school.Name = name;
            school.Town = "Kraków";
            Saved(zb.School.Save(school));
            LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor instructor = zb.Instructor.New();
            instructor.SchoolID = school.ID;
            instructor.Email = name + "i@zb-szkola.pl";
            instructor.Forename = "Anna";
            instructor.Surename = "Kowalska";
            Saved(zb.Instructor.Save(instructor));
            LORLARIA.ZB.N1200.ELearning.BL.BO.Class cls = zb.Class.New();
            cls.SchoolID = school.ID;
            cls.InstructorID = instructor.ID;
            cls.Name = name;
            Saved(zb.Class.Save(cls));
            LORLARIA.ZB.N1200.ELearning.BL.BO.Student student = NewStudent(zb, cls, name + "@zb-szkola.pl");
            Saved(zb.Student.Save(student));
            // The certificate is drawn on the project's background (report/bg/cert.jpg).
            string report = environment.ApplicationDirectory + environment.ProjectName + "/report/";
            System.IO.Directory.CreateDirectory(report + "bg");
            System.IO.Directory.CreateDirectory(report + "certyfikat");
            // A blank bitmap saved as JPEG is enough to serve as the background file.
            using (System.Drawing.Bitmap background = new System.Drawing.Bitmap(842, 595))
            using (System.IO.FileStream file = System.IO.File.Create(report + "bg/cert.jpg"))
            {
                background.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // A student is on his way while a course awaits him: the opening knowledge test's.
            string start = LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Config.Tests.StartKnowledgeTest.CourseID;
            long plugIn = LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn;
            // The current configured course is read first so the finally block can put it back,
            // null included, and later tests see the original setting.
            long? course = zb.RBL.VariableRepository.GetLong(start, plugIn);
            // Course 1 is configured as the opening test's course while the certificates are
            // generated.
            zb.RBL.VariableRepository.Set(start, plugIn, (long?)1);
            try
            {
                PDFReport.GenerateClassCert(cls, environment);
            }
            finally
            {
                // Restoring in finally keeps the setting intact even if generation throws.
                zb.RBL.VariableRepository.Set(start, plugIn, course);
            }

            string path = "/report/certyfikat/certyfikat_" + student.ID + ".pdf";
            // The generator records one document per student, and its path is keyed by the
            // student's ID.
            Assert.Equal(path, zb.StudentDoc.Restore(student, "Certyfikat z zakresu przedsiębiorczości").Path);
            // A PDF file begins with the "%PDF" header.
            Assert.StartsWith("%PDF", System.IO.File.ReadAllText(environment.ApplicationDirectory + environment.ProjectName + path));
        }

        [Fact]
        public void TheMobileAPIAnswersTheSchoolsIndexInJSON()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            ZSBELearning zb = new ZSBELearning(environment);
            LORLARIA.ZB.N1200.ELearning.BL.BO.School school = zb.School.New();
            school.Name = "zb" + Guid.NewGuid().ToString("N").Substring(0, 12);
            school.Town = "Kraków";
            Saved(zb.School.Save(school));

            string json = LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GResponse.ToJson(
                new LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GResponseData_InnerData { InnerData = zb.APIMobile.GetGSchoolsIndexList() });

            Assert.Contains("\"school_id\":" + school.ID + ",\"name\":\"" + school.Name + "\"", json);
        }

        /// <summary>
        /// A failed save fails the test, and the message is every text the result holds.
        /// </summary>
        private static void Saved(Gemini.Core.BL.Base.MethodResult Result)
        {
            Assert.True(Result.Success, Result.GetAllText());
        }

        /// <summary>
        /// The student is returned unsaved, always with IndexNr 1, so two of them in one class
        /// collide; the first test relies on that.
        /// </summary>
        private static LORLARIA.ZB.N1200.ELearning.BL.BO.Student NewStudent(ZSBELearning ZB, LORLARIA.ZB.N1200.ELearning.BL.BO.Class Class, string Email)
        {
            LORLARIA.ZB.N1200.ELearning.BL.BO.Student student = ZB.Student.New();
            student.ClassID = Class.ID;
            student.IndexNr = 1;
            student.Email = Email;
            student.Forename = "Jan";
            student.Surename = "Nowak";
            return student;
        }
    }
}
