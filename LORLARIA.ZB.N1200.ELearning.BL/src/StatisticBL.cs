/*
 * Records and reads learning statistics for students. Save sends an evaluated task to the
 * point-saving method on the Student sub-logic that matches its course type, and only tasks from
 * the student group are saved. Each sub-logic property creates its object on first access and
 * reuses it afterwards, so one StatisticBL instance shares the same sub-objects with everything
 * that calls it. CompetencePartStatisticBL reads rows from the competence-part statistic view,
 * filtered by class, student or competence. Its Reset method clears a student's progress on one
 * competence part and also changes related solution, course and competence records.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using GD = Gemini.Dictionary;
using GMB = LORLARIA.GM.N610.ELearning.BL.BO;
using View = LORLARIA.ZB.N1200.ELearning.BL.BO.View;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning
    {
        public partial class StatisticBL : BusinessLogicPlugInClass<ZSBELearning>
        {
            /// <summary>
            /// These cache fields stay null until the matching property is first read.
            /// </summary>
            private CompetencePartStatisticBL _CompetencePartStatisticBL;
            private CompetenceStatisticBL _CompetenceStatisticBL;
            private StudentStatisticBL _StudentStatisticBL;
            private AdvancedLevelBL _AdvancedLevelBL;
            private StudentBL _StudentBL;

            public StatisticBL(LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BL) : base(BL) { }

            /// <summary>
            /// Hlavní metoda pro uložení hodnot po vyhodnocení úkolu
            /// </summary>
            /// <param name="ContextParam">Parametry úkolu</param>
            public void Save(ContextParam ContextParam)
            {
                // ContextParam must not be null, because its Group is read at once. Groups other
                // than Student are ignored, and so are CompetenceTheory and any course type not
                // listed.
                if (ContextParam.Group == GroupType.Student)
                {
                    switch (ContextParam.CourseType)
                    {
                        case Category.CourseType.KnowledgeTest:
                            Student.SavePoints_KnowledgeTest(ContextParam);
                            break;
                        case Category.CourseType.AdvancedTest:
                            Student.SavePoints_AdvancedTest(ContextParam);
                            break;
                        case Category.CourseType.CompetenceCourse:
                            Student.CompetencePart.SavePoints_Competence(ContextParam);
                            break;
                        case Category.CourseType.Case:
                            Student.CompetencePart.SavePoints_Case(ContextParam);
                            break;
                        case Category.CourseType.CompetenceTheory:
                            break;
                        default:
                            break;
                    }
                }

            }

            /// <summary>
            /// Built with BLP rather than with this StatisticBL.
            /// </summary>
            public CompetencePartStatisticBL CompetencePartStatistic
            {
                get
                {
                    if (_CompetencePartStatisticBL == null)
                        _CompetencePartStatisticBL = new CompetencePartStatisticBL(BLP);
                    return _CompetencePartStatisticBL;
                }
            }

            public CompetenceStatisticBL CompetenceStatistic
            {
                get
                {
                    if (_CompetenceStatisticBL == null)
                        _CompetenceStatisticBL = new CompetenceStatisticBL(BLP);
                    return _CompetenceStatisticBL;
                }
            }

            public StudentStatisticBL StudentStatistic
            {
                get
                {
                    if (_StudentStatisticBL == null)
                        _StudentStatisticBL = new StudentStatisticBL(BLP);
                    return _StudentStatisticBL;
                }
            }

            public AdvancedLevelBL AdvancedLevel
            {
                get
                {
                    if (_AdvancedLevelBL == null)
                        _AdvancedLevelBL = new AdvancedLevelBL(BLP);
                    return _AdvancedLevelBL;
                }
            }

            public StudentBL Student
            {
                get
                {
                    if (_StudentBL == null)
                        _StudentBL = new StudentBL(BLP);
                    return _StudentBL;
                }
            }

            public class CompetencePartStatisticBL : BusinessLogicPlugInClass<ZSBELearning>
            {
                public CompetencePartStatisticBL(LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BL) : base(BL) { }

                /// <summary>
                /// Class must not be null, since its ID is read to fill the ClassID filter.
                /// </summary>
                public List<View.StatisticCompetencePart> Restore(Class Class)
                {
                    View.StatisticCompetencePart.Search Search = new View.StatisticCompetencePart.Search();
                    Search.ClassID = Class.ID;
                    return Restore(Search);
                }

                /// <summary>
                /// Filters only by the student's ID, and Student must not be null.
                /// </summary>
                public List<View.StatisticCompetencePart> Restore(Student Student)
                {
                    View.StatisticCompetencePart.Search Search = new View.StatisticCompetencePart.Search();
                    Search.StudentID = Student.ID;
                    return Restore(Search);
                }

                /// <summary>
                /// Resetování aktuálního komptetence pro studenta
                /// </summary>
                /// <param name="Student">Student</param>
                /// <param name="CompetencePartID">Číslo klíčové kompetence</param>
                public MethodResult Reset(Student Student, long? CompetencePartID)
                {
                    var Result = new MethodResult();

                    // The competence part is loaded first, and if it or the student is missing,
                    // the else branch marks the result as failed.
                    var CP = BLP.CompetencePart.Restore(CompetencePartID);
                    if (CP != null && Student != null)
                    {
                        var Search = new Student_CompetencePart.Search();
                        Search.CompetencePartID = CompetencePartID;
                        Search.StudentID = Student.ID;
                        // Takes a single student/competence-part record. If none matches, the
                        // method returns the new result without any changes or failure set here.
                        var SCP = BLP.Statistic.Student.CompetencePart.RestoreTopOne(Search);
                        if (SCP != null)
                        {
                            // The record restarts from the student's current advanced level and
                            // evaluation sheet. End markers and all points are cleared, and the
                            // progress flags are set back to false.
                            SCP.AdvancedLevelID_Start = Student.CurrentAdvancedLevelID;
                            SCP.EvaluationSheetID_Start = Student.CurrentEvaluationSheetID;
                            SCP.AdvancedLevelID_End = null;
                            SCP.EvaluationSheetID_End = null;
                            SCP.CompetenceMaxPoints = null;
                            SCP.CompetencePoints = null;
                            SCP.CompetencePointsByWeight = null;
                            SCP.CaseStudyPoints = null;
                            SCP.CaseStudyMaxPoints = null;
                            SCP.IsStarted = false;
                            SCP.IsEnded = false;
                            SCP.IsCourseDone = false;
                            SCP.IsCaseDone = false;
                            // Counts resets: a null count becomes 1, and 2 becomes 3.
                            SCP.ResetCount = SCP.ResetCount.HasValue ? SCP.ResetCount.Value + 1 : 1;
                            Result.Add(BLP.Statistic.Student.CompetencePart.Save(SCP));
                            // Solutions, course statistics and competence points are touched only
                            // after the record itself saves successfully.
                            if (Result.Success)
                            {
                                // Only solutions not yet reset for this student and part are
                                // loaded. Each one is kept but flagged IsReset=true and saved, so
                                // a later search with IsReset=false no longer finds it.
                                var SearchSol = new Student_CompetencePart_Solution.Search();
                                SearchSol.IsReset = false;
                                SearchSol.StudentID = Student.ID;
                                SearchSol.CompetencePartID = CompetencePartID;
                                var SCPS = BLP.Statistic.Student.CompetencePart_Solution.Restore(SearchSol);
                                foreach (var Sol in SCPS)
                                {
                                    Sol.IsReset = true;
                                    Result.Add(BLP.Statistic.Student.CompetencePart_Solution.Save(Sol));
                                }
                                if (Result.Success)
                                {
                                    // One search object is reused: the user ID stays the student's
                                    // UserID, and only CourseID changes between removing the case
                                    // statistics and removing the competence-course statistics.
                                    var Search2 = new GMB.Statistic_Course.Search();
                                    Search2.UserID = Student.UserID;
                                    Search2.CourseID = CP.CaseID;
                                    Result.SetSuccess = BLP.BLELearning.Statistic.Course.Remove(Search2);
                                    Search2.CourseID = CP.CompetenceCourseID;
                                    Result.SetSuccess = BLP.BLELearning.Statistic.Course.Remove(Search2);
                                }
                                // Recomputes the student's competence points for this part's
                                // competence whenever the record save succeeded, even if a
                                // solution save or course removal did not.
                                Result.Add(BLP.Statistic.Student.Competence.UpdatePoints(Student, CP));
                            }
                        }
                    }
                    else
                    {
                        Result.SetSuccess = false;
                    }

                    return Result;
                }

                /// <summary>
                /// Combines the student filter with a competence filter. A null CompetenceID is
                /// passed through to the search unchanged.
                /// </summary>
                public List<View.StatisticCompetencePart> Restore(Student Student, long? CompetenceID)
                {
                    View.StatisticCompetencePart.Search Search = new View.StatisticCompetencePart.Search();
                    Search.StudentID = Student.ID;
                    Search.CompetenceID = CompetenceID;
                    return Restore(Search);
                }

                /// <summary>
                /// Like the student version, but filtered by the class's ID, so Class must not be
                /// null.
                /// </summary>
                public List<View.StatisticCompetencePart> Restore(Class Class, long? CompetenceID)
                {
                    View.StatisticCompetencePart.Search Search = new View.StatisticCompetencePart.Search();
                    Search.ClassID = Class.ID;
                    Search.CompetenceID = CompetenceID;
                    return Restore(Search);
                }

                /// <summary>
                /// Every Restore overload in this class ends here, and the view query is done by
                /// BLP.DAL.CompetencePartStatisticView.
                /// </summary>
                public List<View.StatisticCompetencePart> Restore(View.StatisticCompetencePart.Search Search)
                {
                    return BLP.DAL.CompetencePartStatisticView.Restore(Search);
                }

            }

        }

    }
}
