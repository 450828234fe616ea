/*
 * Groups several business-logic helpers of the plug-in. They turn API error responses into method
 * results and wrap student-document persistence with null and exception handling. They also decide
 * which test or competence course a student should be working in, and choose the next exercise
 * unit for a context. The helpers reach data through `BLP.DAL` or other plug-in classes and return
 * either `MethodResult` objects or business objects. `GetValidContext` works as an ordered
 * cascade, and the first unfinished stage found wins. `UnitBL.Restore(ContextParam)` consumes the
 * units that such a context supplies.
 */
using System;
using System.Collections.Generic;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using System.IO;
using LORLARIA.ZB.N1200.ELearning.BL.API;
using LORLARIA.ZB.N1200.ELearning.BL.API.Model;
using Student = LORLARIA.ZB.N1200.ELearning.BL.BO.Student;
using Unit = LORLARIA.ZB.N1200.ELearning.BL.BO.View.Unit;
using CompetencePart = LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart;
namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public partial class APIFenleDexType
        {
            private Gemini.Core.BL.Base.MethodResult ProcessResponse(LORLARIA.ZB.N1200.ELearning.BL.API.GResponseBase Response)
            {
                // An internal exception message takes precedence over the error list, and that
                // message becomes the failed result's text.
                if (!string.IsNullOrEmpty(Response.InternalExceptionMessage))
                    return new Gemini.Core.BL.Base.MethodResult(Response.InternalExceptionMessage, false);
                else if (Response.errorList != null && Response.errorList.Count > 0)
                {
                    Gemini.Core.BL.Base.MethodResult Result = new Gemini.Core.BL.Base.MethodResult(false);
                    foreach (GError Error in Response.errorList)
                    {
                        // Each API error is recorded by its code as text, so a response with error
                        // codes 5 and 7 gives a failed result with entries "5" and "7".
                        Result.Add(Error.code.ToString(), false);
                    }
                    return Result;
                }
                else
                    return new Gemini.Core.BL.Base.MethodResult(true);
            }

        }
    }
}

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public class StudentDocBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            public StudentDocBL(ZSBELearning BL)
                : base(BL)
            {
            }

            public System.Collections.Generic.List<StudentDoc> Restore()
            {
                return BLP.DAL.StudentDoc.Restore();
            }

            public System.Collections.Generic.List<StudentDoc> Restore(Student Student)
            {
                return BLP.DAL.StudentDoc.Restore(Student);
            }

            public StudentDoc New()
            {
                return BLP.DAL.StudentDoc.New();
            }

            public Gemini.Core.BL.Base.MethodResult Save(StudentDoc StudentDoc)
            {
                // Returned unchanged when `StudentDoc` is null, so callers get a default result
                // instead of an exception.
                Gemini.Core.BL.Base.MethodResult Result = new Gemini.Core.BL.Base.MethodResult();

                if (StudentDoc != null)
                {
                    try
                    {
                        // A null ID marks a document never stored, so it is created. Any ID leads
                        // to an update.
                        if (StudentDoc.ID != null)
                            Result.SetSuccess = BLP.DAL.StudentDoc.Update(StudentDoc);
                        else
                            Result.SetSuccess = BLP.DAL.StudentDoc.Create(StudentDoc);
                    }
                    catch (Exception Exc)
                    {
                        // The exception is captured into the result instead of propagating, so
                        // callers must inspect the result to see the failure.
                        Result.Add(Gemini.Dictionary.Text.SaveEvents.Exception.Value, Exc);
                    }
                }

                return Result;
            }

            public Gemini.Core.BL.Base.MethodResult Remove(StudentDoc StudentDoc)
            {
                Gemini.Core.BL.Base.MethodResult Result = new Gemini.Core.BL.Base.MethodResult();

                if (StudentDoc != null)
                {
                    try
                    {
                        Result.SetSuccess = BLP.DAL.StudentDoc.Remove(StudentDoc);
                    }
                    catch (Exception Exc)
                    {
                        Result.Add(Gemini.Dictionary.Text.RemoveEvents.Exception.Value, Exc);
                    }
                }

                return Result;
            }

            public Gemini.Core.BL.Base.MethodResult Remove(Student Student)
            {
                Gemini.Core.BL.Base.MethodResult Result = new Gemini.Core.BL.Base.MethodResult();

                if (Student != null)
                {
                    try
                    {
                        // Hands the whole student to the DAL for removal, unlike the other
                        // overload, which removes a single document.
                        Result.SetSuccess = BLP.DAL.StudentDoc.Remove(Student);
                    }
                    catch (Exception Exc)
                    {
                        Result.Add(Gemini.Dictionary.Text.RemoveEvents.Exception.Value, Exc);
                    }
                }

                return Result;
            }

            public StudentDoc Restore(Student Student, string Name)
            {
                return BLP.DAL.StudentDoc.Restore(Student, Name);
            }
        }
    }
}

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public class UtilityBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            public UtilityBL(ZSBELearning BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Null points or maximum points are treated as 0 before the shared percentage helper
            /// is called.
            /// </summary>
            public int PointPercent(int? Point, int? MaxPoint)
            { return BasicUtility.PointPercent(Point ?? 0, MaxPoint ?? 0); }

            /// <summary>
            /// Returns the context of the first unfinished stage in a fixed order: start knowledge
            /// test, start advanced test, the started but unfinished competence part, the student's
            /// next competence part, end knowledge test, and end advanced test. `Student` must not
            /// be null. When a configured course ID is missing, that stage is skipped and the next
            /// one is checked.
            /// </summary>
            public ContextParam GetValidContext(Student Student)
            {
                ContextParam Result = null;
                long? CourseID;
                long? ContextObjectID;

                //1. Чи пройдений початковий рівень знань
                if (Result == null && Student.KnowledgeTestStartAdvancedLevelID == null)
                {//має не пройденим початковий рівень знань
                    // The course ID is read from the plug-in's variable repository, while the
                    // context object ID comes from the static configuration dictionary.
                    CourseID = BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.StartKnowledgeTest.CourseID, (long)Dictionary.Clients.PlugIn);
                    ContextObjectID = Dictionary.Config.Tests.StartKnowledgeTest.ContextObjectID;

                    if (CourseID != null && ContextObjectID != null)
                        return new ContextParam(BLP, ContextObjectID, CourseID);
                }

                if (Result == null && Student.AdvancedTestStartEvaluationSheetID == null)
                { //має не пройденим початковий рівень професійних умінь та комптенцій 
                    CourseID = BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.StartAdvancedTest.CourseID, (long)Dictionary.Clients.PlugIn);
                    ContextObjectID = Dictionary.Config.Tests.StartAdvancedTest.ContextObjectID;

                    if (CourseID != null && ContextObjectID != null)
                        return new ContextParam(BLP, ContextObjectID, CourseID);
                }

                Student_CompetencePart.Search Student_CompetencePartSearch;

                if (Result == null)
                {
                    Student_CompetencePartSearch = new Student_CompetencePart.Search();
                    Student_CompetencePartSearch.IsEnded = false;
                    Student_CompetencePartSearch.IsStarted = true;
                    Student_CompetencePartSearch.StudentID = Student.ID;



                    // Picks one part that is started but not ended for this student. If such a
                    // record exists but its competence part cannot be restored, control falls
                    // through to the next-part lookup below.
                    Student_CompetencePart Student_CompetencePart = BLP.Statistic.Student.CompetencePart.RestoreTopOne(Student_CompetencePartSearch);

                    if (Student_CompetencePart != null)
                    {
                        CompetencePart CompetencePart = BLP.CompetencePart.Restore(Student_CompetencePart.CompetencePartID);

                        if (CompetencePart != null)
                        {
                            //CompetenceCourse чи кейс
                            if (Student_CompetencePart.IsCourseDone == false)
                                CourseID = CompetencePart.CompetenceCourseID;
                            else
                                CourseID = CompetencePart.CaseID;

                            ContextObjectID = CompetencePart.ID;
                            return new ContextParam(BLP, ContextObjectID, CourseID);
                        }
                    }
                }

                if (Result == null)
                {
                    // Asks for a competence part for the student, without the started or ended
                    // filter used above.
                    CompetencePart CompetencePart = BLP.CompetencePart.Restore(Student);

                    if (CompetencePart != null)
                    {
                        CourseID = CompetencePart.CompetenceCourseID;
                        ContextObjectID = CompetencePart.ID;
                        return new ContextParam(BLP, ContextObjectID, CourseID);
                    }
                }

                //з'явилась можливість перевірки готовності
                if (Result == null && Student.KnowledgeTestEndAdvancedLevelID == null)
                {
                    CourseID = BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.EndKnowledgeTest.CourseID, (long)Dictionary.Clients.PlugIn);
                    ContextObjectID = Dictionary.Config.Tests.EndKnowledgeTest.ContextObjectID;

                    if (CourseID != null && ContextObjectID != null)
                        return new ContextParam(BLP, ContextObjectID, CourseID);
                }

                //з'явилась можливість здачі професійних умінь та комптенцій 
                if (Result == null && Student.AdvancedTestEndEvaluationSheetID == null)
                {
                    CourseID = BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.EndAdvancedTest.CourseID, (long)Dictionary.Clients.PlugIn);
                    ContextObjectID = Dictionary.Config.Tests.EndAdvancedTest.ContextObjectID;

                    if (CourseID != null && ContextObjectID != null)
                        return new ContextParam(BLP, ContextObjectID, CourseID);
                }

                // A context with null object and course IDs means that no stage applies.
                if (Result == null)
                    return new ContextParam(BLP, null, null);

                return Result;

            }
        }
    }
}

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public class UnitBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            public UnitBL(ZSBELearning BL)
                : base(BL)
            {
            }

            /// <summary>
            /// The current environment user is always added to the filter, so results are limited
            /// to that user's view. `Course` must not be null because its ID is read directly.
            /// </summary>
            public List<Unit> Restore(long? ContextObjectID, Course Course, int? ExerciseDifficultyID)
            {
                Unit.Search Search = new Unit.Search();

                // Widens the int difficulty to the search's long type, and null stays null.
                Search.ExerciseDifficultyID = ExerciseDifficultyID == null ? (long?)null : ExerciseDifficultyID;
                Search.ContextObjectID = ContextObjectID;
                Search.CourseID = Course.ID;
                Search.UserID = BLP.Environment.User.ID;

                return BLP.DAL.UnitView.Restore(Search);
            }

            public Unit Restore(ContextParam ContextParam)
            {
                Unit Result = null;

                // Case courses add a stricter rule: a unit qualifies only while
                // `ExerciseMaxPointDone` is 0. Other course types use the percentage test alone.
                if (ContextParam.CourseType == Dictionary.Category.CourseType.Case)
                {
                    foreach (Unit Unit in ContextParam.Units)
                    {
                        // Units with no exercises are skipped, which also avoids dividing by a
                        // zero total.
                        if (Unit.ExerciseTotal.Value > 0)
                        {
                            // With 3 of 4 exercises done the percentage is 75, so the unit is
                            // chosen if `RandomizePercent` is, say, 80.
                            decimal ExerciseDonePercent = (Unit.ExerciseDone.Value * 100 / Unit.ExerciseTotal.Value);
                            if (Unit.ExerciseMaxPointDone == 0 && ExerciseDonePercent < ContextParam.RandomizePercent)
                            {
                                Result = Unit;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    foreach (Unit Unit in ContextParam.Units)
                    {
                        if (Unit.ExerciseTotal.Value > 0)
                        {
                            decimal ExerciseDonePercent = (Unit.ExerciseDone.Value * 100 / Unit.ExerciseTotal.Value);
                            if (ExerciseDonePercent < ContextParam.RandomizePercent)
                            {
                                Result = Unit;
                                break;
                            }
                        }
                    }
                }


                // Null when no unit in `ContextParam.Units` passes the test. Otherwise it holds
                // the first match in list order.
                return Result;
            }

        }

    }
}
