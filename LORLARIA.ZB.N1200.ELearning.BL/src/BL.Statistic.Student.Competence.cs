/*
 * Keeps a student's competence statistics in step with progress on competence parts.
 * SavePoints_Competence stores a part's course score and SavePoints_Case stores its case-study
 * score. Each writes both a solution record for the current non-reset attempt and the part record,
 * then calls CompetenceBL.UpdatePoints. UpdatePoints rebuilds the competence record from every
 * stored part row of that student and competence, then passes on to the student-level point
 * update, so one call runs from part to competence to student. SaveLoad, Save, Remove(Student) and
 * both SavePoints methods catch exceptions into the MethodResult they return instead of throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Base;
using static Gemini.Dictionary.Text;
using static Gemini.Core.BL.Base.Message;
using Search = LORLARIA.ZB.N1200.ELearning.BL.BO.Student_Competence.Search;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
	public partial class ZSBELearning : BusinessLogicPlugIn
	{
		#region Statistic

		public partial class StatisticBL : BusinessLogicPlugInClass<ZSBELearning>
		{
			#region Student

			public partial class StudentBL : BusinessLogicPlugInClass<ZSBELearning>
			{
				#region Student_Competence
				public partial class CompetenceBL : BusinessLogicPlugInClass<ZSBELearning>
				{
					/// <summary>
					/// Rebuilds the competence total from its part rows instead of adding a delta,
					/// so calling it twice gives the same result. It reads parts from the DAL, so
					/// callers must save the changed part first, as both SavePoints methods do.
					/// NewAdvancedLevel is only passed on to the student-level update and may be
					/// null.
					/// </summary>
					public MethodResult UpdatePoints(BO.Student Student, BO.Competence Competence, BO.AdvancedLevel NewAdvancedLevel)
					{

						BO.Student_CompetencePart.Search sCP = new BO.Student_CompetencePart.Search();
						sCP.CompetenceID = Competence.ID;
						sCP.StudentID = Student.ID;
						// All part rows for this student and competence; these are the only input
						// to the totals computed below.
						List<BO.Student_CompetencePart> cps = BLP.DAL.Student_CompetencePart.Restore(sCP);


						BO.Student_Competence.Search search = new BO.Student_Competence.Search();
						search.CompetenceID = Competence.ID;
						search.StudentID = Student.ID;

						BO.Student_Competence Student_Competence = BLP.DAL.Student_Competence.RestoreTopOne(search);
						if (Student_Competence == null)
						{
							// No competence record exists yet, so one is created here and linked
							// to the student and competence before the totals are filled in.
							Student_Competence = New();
							Student_Competence.CompetenceID = Competence.ID;
							Student_Competence.StudentID = Student.ID;
						}


						// Both flags start true and are AND-ed with each part below, so the
						// competence counts as ended or started only if every part is. With an
						// empty part list the loop is skipped, and the record is saved with both
						// flags true, counts zero and every point field null.
						Student_Competence.IsEnded = true;
						Student_Competence.IsStarted = true;
						// Every total is cleared before summing, so values from an earlier run
						// never carry over. A total left null means no part supplied data for it.
						Student_Competence.CompetenceEvaluationSheetID = null;
						Student_Competence.CompetenceMaxPoints = null;
						Student_Competence.CompetencePointsByWeight = null;
						Student_Competence.Salary = null;
						Student_Competence.CaseStudyMaxPoints = null;
						Student_Competence.CaseStudyPoints = null;




						Student_Competence.CompetencePartDone = 0;
						Student_Competence.ResetCount = 0;

						if (cps.Count > 0)
						{

							foreach (var c in cps)
							{
								// Both IsEnded and IsStarted must be set on every part, because
								// .Value throws on a null nullable bool. The exception is not
								// caught here and reaches the caller.
								Student_Competence.IsEnded = Student_Competence.IsEnded & c.IsEnded.Value;
								Student_Competence.IsStarted = Student_Competence.IsStarted & c.IsStarted.Value;
								// CompetencePartDone counts the ended parts, and ResetCount adds
								// up the parts' reset counts, with a null count taken as zero.
								Student_Competence.CompetencePartDone = Student_Competence.CompetencePartDone + (c.IsEnded == true ? 1 : 0);
								Student_Competence.ResetCount = Student_Competence.ResetCount + (c.ResetCount ?? 0);

								// A part adds to the competence totals only when its max points,
								// weighted points and salary are all set. For example, part A with
								// max 10, weighted 8 and salary 100 plus part B whose weighted
								// points are null gives totals of 10, 8 and 100.
								if (c.CompetenceMaxPoints != null && c.CompetencePointsByWeight != null && c.Salary != null)
								{
									// GetValueOrDefault turns the null start into 0 the first time
									// a part qualifies, so a total stays null until at least one
									// part adds to it.
									Student_Competence.CompetenceMaxPoints = Student_Competence.CompetenceMaxPoints.GetValueOrDefault() + c.CompetenceMaxPoints.Value;
									Student_Competence.CompetencePointsByWeight = Student_Competence.CompetencePointsByWeight.GetValueOrDefault() + c.CompetencePointsByWeight.Value;
									Student_Competence.Salary = Student_Competence.Salary.GetValueOrDefault() + c.Salary.Value;
								}

								// Case-study totals are summed separately and need both the part's
								// max and its achieved case points.
								if (c.CaseStudyMaxPoints != null && c.CaseStudyPoints != null)
								{
									Student_Competence.CaseStudyMaxPoints = Student_Competence.CaseStudyMaxPoints.GetValueOrDefault() + c.CaseStudyMaxPoints.Value;
									Student_Competence.CaseStudyPoints = Student_Competence.CaseStudyPoints.GetValueOrDefault() + c.CaseStudyPoints.Value;
								}

							}

							// An evaluation sheet is chosen only when some part supplied weighted
							// and max points. Otherwise CompetenceEvaluationSheetID stays null
							// from the reset above.
							if (Student_Competence.CompetencePointsByWeight != null && Student_Competence.CompetenceMaxPoints != null)
							{
								Student_Competence.CompetenceEvaluationSheetID = BLP.EvaluationSheet.View.Restore(Student, Student_Competence.CompetencePointsByWeight.Value, Student_Competence.CompetenceMaxPoints.Value).ID;
							}



						}

						// The competence record is saved first, and the student-level result is
						// then merged into the same MethodResult.
						MethodResult mr = Save(Student_Competence);
						mr.Add(BLP.Statistic.Student.UpdatePoints(Student, NewAdvancedLevel));

						return mr;

					}

					/// <summary>
					/// Returns every competence record of the student, for all competences.
					/// </summary>
					public List<BO.Student_Competence> Restore(BO.Student Student)
					{
						BO.Student_Competence.Search search = new BO.Student_Competence.Search();
						search.StudentID = Student.ID;


						return BLP.DAL.Student_Competence.Restore(search);
					}

					public BO.Student_Competence Restore(BO.Student Student, BO.Competence Competence)
					{
						BO.Student_Competence.Search search = new BO.Student_Competence.Search();
						search.StudentID = Student.ID;
						search.CompetenceID = Competence.ID;

						List<BO.Student_Competence> lstCS = BLP.DAL.Student_Competence.Restore(search);

						// Takes the first match, or null when the student has no record for this
						// competence.
						return lstCS.Count > 0 ? lstCS[0] : null;
					}

				}
				#endregion
				#region Student_CompetencePart
				public class CompetencePartBL : BusinessLogicPlugInClass<ZSBELearning>
				{
					protected internal CompetencePartBL(ZSBELearning BL)
						: base(BL)
					{
					}

					/// <summary>
					/// Creates an unsaved part row with cleared points, both flags false and a
					/// reset count of zero. Callers then set its keys.
					/// </summary>
					protected BO.Student_CompetencePart New()
					{
						BO.Student_CompetencePart Student_CompetencePart = BLP.DAL.Student_CompetencePart.New();

						Student_CompetencePart.CaseStudyMaxPoints = null;
						Student_CompetencePart.CaseStudyPoints = null;
						Student_CompetencePart.CompetenceMaxPoints = null;
						Student_CompetencePart.CompetencePoints = null;
						Student_CompetencePart.CompetencePointsByWeight = null;
						Student_CompetencePart.IsEnded = false;
						Student_CompetencePart.IsStarted = false;
						Student_CompetencePart.ResetCount = 0;
						Student_CompetencePart.Salary = null;


						return Student_CompetencePart;
					}

					protected MethodResult Remove(BO.Student_CompetencePart Student_CompetencePart)
					{
						// Wraps the DAL's result for this single row in a MethodResult.
						MethodResult mr = new MethodResult(BLP.DAL.Student_CompetencePart.Remove(Student_CompetencePart));

						return mr;
					}

					/// <summary>
					/// Looks up the part row for the context's student, competence and competence
					/// part. Callers treat null as "no row yet" and create one.
					/// </summary>
					public BO.Student_CompetencePart Restore(BL.ZSBELearning.ContextParam ContextParam)
					{
						BO.Student_CompetencePart.Search sCP = new BO.Student_CompetencePart.Search();
						sCP.StudentID = ContextParam.Student.ID;
						sCP.CompetencePartID = ContextParam.CompetencePart.ID;
						sCP.CompetenceID = ContextParam.Competence.ID;

						return BLP.DAL.Student_CompetencePart.RestoreTopOne(sCP);
					}
					/// <summary>
					/// Deletes every part row of the student in one DAL call. A null student gives
					/// an empty MethodResult and touches nothing.
					/// </summary>
					internal MethodResult Remove(BO.Student Student)
					{
						MethodResult mr = new MethodResult();
						if (Student != null)
						{
							try
							{
								BO.Student_CompetencePart.Search search = new BO.Student_CompetencePart.Search();
								search.StudentID = Student.ID;

								mr.SetSuccess = BLP.DAL.Student_CompetencePart.Remove(search);
								// A false result from the DAL is recorded as a Failed remove
								// event. An exception is recorded as well, not rethrown.
								if (!mr.Success)
									mr.Add(RemoveEvents.Failed.Value, false);
							}
							catch (Exception ex)
							{
								mr.Add(RemoveEvents.Exception.Value, ex);
							}
						}
						return mr;
					}

					protected int Count()
					{
						return BLP.DAL.Student_CompetencePart.Count();
					}

					public List<BO.Student_CompetencePart> Restore(BO.Student_CompetencePart.Search Search)
					{
						return BLP.DAL.Student_CompetencePart.Restore(Search);
					}

					public BO.Student_CompetencePart RestoreTopOne(BO.Student_CompetencePart.Search Search)
					{
						return BLP.DAL.Student_CompetencePart.RestoreTopOne(Search);
					}

					/// <summary>
					/// A row without an ID is created, and a row with one is updated. An exception
					/// from either call goes into the result.
					/// </summary>
					public MethodResult Save(BO.Student_CompetencePart Student_CompetencePart)
					{
						MethodResult mr = new MethodResult();
						try
						{
							if (Student_CompetencePart.ID != null)
								mr.SetSuccess = BLP.DAL.Student_CompetencePart.Update(Student_CompetencePart);
							else
								mr.SetSuccess = BLP.DAL.Student_CompetencePart.Create(Student_CompetencePart);
						}
						catch (Exception ex)
						{
							mr.Add(ex);
						}

						return mr;
					}

					/// <summary>
					/// Stores a part's course score. The course totals come from the course
					/// statistic of the current user and context object, and set the part's end
					/// level and evaluation sheet. Nothing happens unless the context has both a
					/// competence part and a student.
					/// </summary>
					public Gemini.Core.BL.Base.MethodResult SavePoints_Competence(ContextParam ContextParam)
					{
						MethodResult mr = new MethodResult();

						if (ContextParam.CompetencePart != null && ContextParam.Student != null)
						{
							try
							{

								LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Course SC_Course = BLP.BLELearning.Statistic.Course.Restore(BLP.Environment.User, ContextParam.ContextObjectID, ContextParam.Course);
								// .Value throws if the course statistic has no totals, and the
								// catch below records that exception.
								int ScoreMaxTotal = SC_Course.ScoreMaxTotal.Value;
								int ScoreTotal = SC_Course.ScoreTotal.Value;
								// The weighted score is truncated to an int before the sheet
								// lookup. For example, PointsWeight 0.5 with ScoreTotal 37 gives
								// 18.5, so 18 is looked up against ScoreMaxTotal. The end advanced
								// level uses the raw, unweighted score.
								BO.EvaluationSheet ES_End = BLP.EvaluationSheet.View.Restore(ContextParam.Class, (int)((float)ContextParam.AdvancedLevel.PointsWeight * ScoreTotal), ScoreMaxTotal);
								BO.AdvancedLevel AdvancedLevel_End = BLP.AdvancedLevel.Restore(ScoreTotal, ScoreMaxTotal);


								// Only the solution of the current attempt, one not marked reset,
								// is found. Its start level and start sheet are set only when it
								// is first created, so later saves keep the original start values.
								BO.Student_CompetencePart_Solution Student_CompetencePart_Solution_New = BLP.Statistic.Student.CompetencePart_Solution.Restore(ContextParam);
								if (Student_CompetencePart_Solution_New == null)
								{
									Student_CompetencePart_Solution_New = BLP.Statistic.Student.CompetencePart_Solution.New();
									Student_CompetencePart_Solution_New.Flags = BO.Student_CompetencePart_Solution.FlagsType.None;
									Student_CompetencePart_Solution_New.StudentID = ContextParam.Student.ID;
									Student_CompetencePart_Solution_New.AdvancedLevelID_Start = ContextParam.AdvancedLevel.ID;
									Student_CompetencePart_Solution_New.EvaluationSheetID_Start = ContextParam.EvaluationSheet.ID;
									Student_CompetencePart_Solution_New.IsReset = false;
								}
								// OR-ing keeps any earlier flag such as IsCaseDone and adds
								// IsCourseDone.
								Student_CompetencePart_Solution_New.Flags |=  BO.Student_CompetencePart_Solution.FlagsType.IsCourseDone;
								Student_CompetencePart_Solution_New.AdvancedLevelID_End = AdvancedLevel_End.ID;
								Student_CompetencePart_Solution_New.EvaluationSheetID_End = ES_End.ID;
								Student_CompetencePart_Solution_New.CompetenceID = ContextParam.Competence.ID;
								Student_CompetencePart_Solution_New.CompetenceMaxPoints = ScoreMaxTotal;
								Student_CompetencePart_Solution_New.CompetencePartID = ContextParam.CompetencePart.ID;
								Student_CompetencePart_Solution_New.CompetencePoints = ScoreTotal;
								Student_CompetencePart_Solution_New.CompetencePointsByWeight = (int?)((float?)ContextParam.AdvancedLevel.PointsWeight * ((float)ScoreTotal));

								mr.Add(BLP.Statistic.Student.CompetencePart_Solution.Save(Student_CompetencePart_Solution_New));

								// The part row follows the same pattern: start fields on creation
								// only, end fields and points overwritten on every call.
								BO.Student_CompetencePart Student_CompetencePart = Restore(ContextParam);
								if (Student_CompetencePart == null)
								{
									Student_CompetencePart = New();
									Student_CompetencePart.StudentID = ContextParam.Student.ID;
									Student_CompetencePart.ResetCount = 0;
									Student_CompetencePart.Flags = BO.Student_CompetencePart.FlagsType.None;
									Student_CompetencePart.IsStarted = true;
									Student_CompetencePart.IsEnded = false;
									Student_CompetencePart.CompetenceID = ContextParam.Competence.ID;
									Student_CompetencePart.CompetencePartID = ContextParam.CompetencePart.ID;
									Student_CompetencePart.AdvancedLevelID_Start = ContextParam.AdvancedLevel.ID;
									Student_CompetencePart.EvaluationSheetID_Start = ContextParam.EvaluationSheet.ID;
								}


								Student_CompetencePart.IsCourseDone = true;
								Student_CompetencePart.AdvancedLevelID_End = AdvancedLevel_End.ID;
								Student_CompetencePart.EvaluationSheetID_End = ES_End.ID;
								Student_CompetencePart.CompetenceMaxPoints = ScoreMaxTotal;
								Student_CompetencePart.CompetencePoints = ScoreTotal;
								Student_CompetencePart.CompetencePointsByWeight = (int?)((float?)ContextParam.AdvancedLevel.PointsWeight * ((float)ScoreTotal));

								// A part ends only when both the course points and the case-study
								// points are present, so the order in which SavePoints_Competence
								// and SavePoints_Case run does not matter.
								Student_CompetencePart.IsEnded = Student_CompetencePart.CompetencePoints != null && Student_CompetencePart.CaseStudyPoints != null;
								// Salary is computed only when the row has none, using the
								// context's starting evaluation sheet, so the first value is kept
								// on repeated calls.
								Student_CompetencePart.Salary= Student_CompetencePart.Salary??(((decimal?)ContextParam.AdvancedLevel.SalaryWeight)*( ContextParam.EvaluationSheet.Salary));

								mr.Add(BLP.Statistic.Student.CompetencePart.Save(Student_CompetencePart));

								// The student's current sheet is changed only in memory. It is
								// then passed, together with the end level, into UpdatePoints,
								// which rebuilds the competence totals from the part row just
								// saved.
								ContextParam.Student.CurrentEvaluationSheetID = ES_End.ID;
								mr.Add(BLP.Statistic.Student.Competence.UpdatePoints(ContextParam.Student, ContextParam.Competence, AdvancedLevel_End));

							}
							catch (Exception ex)
							{
								mr.Add(RemoveEvents.Exception.Value, ex);
							}
						}
						return mr;
					}

					/// <summary>
					/// Stores a part's case-study result. The maximum is the number of units in the
					/// context, and the achieved value is the number of exercises the course logic
					/// counts as done with full points.
					/// </summary>
					public MethodResult SavePoints_Case(ContextParam ContextParam)
					{
						MethodResult mr = new MethodResult();

						if (ContextParam.CompetencePart != null && ContextParam.Student != null)
						{
							try
							{
								int caseStudyMaxPoints = ContextParam.Units.Count;
								int caseStudyPoints = BLP.Course.CountExerciseMaxPointDone(ContextParam);


								BO.Student_CompetencePart_Solution Student_CompetencePart_Solution_New = BLP.Statistic.Student.CompetencePart_Solution.Restore(ContextParam);
								if (Student_CompetencePart_Solution_New == null)
								{
									Student_CompetencePart_Solution_New = BLP.Statistic.Student.CompetencePart_Solution.New();
									Student_CompetencePart_Solution_New.Flags = BO.Student_CompetencePart_Solution.FlagsType.None;
									Student_CompetencePart_Solution_New.StudentID = ContextParam.Student.ID;
									Student_CompetencePart_Solution_New.AdvancedLevelID_Start = ContextParam.AdvancedLevel.ID;
									Student_CompetencePart_Solution_New.EvaluationSheetID_Start = ContextParam.EvaluationSheet.ID;
									Student_CompetencePart_Solution_New.IsReset = false;
								}
								// As in SavePoints_Competence, OR-ing keeps any earlier flag such as
								// IsCourseDone and adds IsCaseDone.
								Student_CompetencePart_Solution_New.Flags |= BO.Student_CompetencePart_Solution.FlagsType.IsCaseDone;
								Student_CompetencePart_Solution_New.CaseStudyMaxPoints = caseStudyMaxPoints;
								Student_CompetencePart_Solution_New.CaseStudyPoints = caseStudyPoints;

								mr.Add(BLP.Statistic.Student.CompetencePart_Solution.Save(Student_CompetencePart_Solution_New));
								


								BO.Student_CompetencePart Student_CompetencePart = Restore(ContextParam);
								if (Student_CompetencePart == null)
								{
									Student_CompetencePart = New();
									Student_CompetencePart.StudentID = ContextParam.Student.ID;
									Student_CompetencePart.ResetCount = 0;
									Student_CompetencePart.Flags = BO.Student_CompetencePart.FlagsType.None;
									Student_CompetencePart.IsStarted = true;
									Student_CompetencePart.CompetenceID = ContextParam.Competence.ID;
									Student_CompetencePart.CompetencePartID = ContextParam.CompetencePart.ID;
									Student_CompetencePart.AdvancedLevelID_Start = ContextParam.AdvancedLevel.ID;
									Student_CompetencePart.EvaluationSheetID_Start = ContextParam.EvaluationSheet.ID;
								}

								Student_CompetencePart.IsCaseDone = true;
								Student_CompetencePart.CaseStudyMaxPoints = caseStudyMaxPoints;
								Student_CompetencePart.CaseStudyPoints = caseStudyPoints;
								// This is the same end rule as in SavePoints_Competence, so
								// finishing the case study after the course marks the part as
								// ended.
								Student_CompetencePart.IsEnded = Student_CompetencePart.CompetencePoints != null && Student_CompetencePart.CaseStudyPoints != null;

								mr.Add(Save(Student_CompetencePart));

								// No advanced level is known from a case study, so null is passed
								// on to the student-level update.
								mr.Add(BLP.Statistic.Student.Competence.UpdatePoints(ContextParam.Student, ContextParam.Competence, null));

							}
							catch (Exception ex)
							{
								mr.Add(RemoveEvents.Exception.Value, ex);
							}
						}
						return mr;
					}
					/// <summary>
					/// Marks a part as started when the student opens it. It writes only when the
					/// row is missing or IsStarted is false, and otherwise returns an empty result
					/// without saving. Unlike the SavePoints methods, it does not check the context
					/// for nulls first, and the resulting exception is caught below.
					/// </summary>
					public MethodResult SaveLoad(ContextParam ContextParam)
					{
						MethodResult mr = new MethodResult();

						try
						{
							BO.Student_CompetencePart Student_CompetencePart = Restore(ContextParam);
							if (Student_CompetencePart == null)
							{
								Student_CompetencePart = New();
								Student_CompetencePart.StudentID = ContextParam.Student.ID;
								Student_CompetencePart.ResetCount = 0;
								Student_CompetencePart.Flags = BO.Student_CompetencePart.FlagsType.None;
								Student_CompetencePart.IsStarted = true;
								Student_CompetencePart.IsEnded = false;
								Student_CompetencePart.CompetenceID = ContextParam.Competence.ID;
								Student_CompetencePart.CompetencePartID = ContextParam.CompetencePart.ID;
								Student_CompetencePart.AdvancedLevelID_Start = ContextParam.AdvancedLevel.ID;
								Student_CompetencePart.EvaluationSheetID_Start = ContextParam.EvaluationSheet.ID;
								mr.Add(Save(Student_CompetencePart));
							}
							else if (Student_CompetencePart.IsStarted == false)
							{


								// Restarting a row overwrites its start level and start sheet with
								// the context's current ones, but leaves its points and reset
								// count as they are.
								Student_CompetencePart.IsStarted = true;
								Student_CompetencePart.CompetenceID = ContextParam.Competence.ID;
								Student_CompetencePart.CompetencePartID = ContextParam.CompetencePart.ID;
								Student_CompetencePart.AdvancedLevelID_Start = ContextParam.AdvancedLevel.ID;
								Student_CompetencePart.EvaluationSheetID_Start = ContextParam.EvaluationSheet.ID;
								mr.Add(Save(Student_CompetencePart));
							}

						}
						catch (Exception ex)
						{
							mr.Add(RemoveEvents.Exception.Value, ex);
						}
						return mr;
					}

				}
				#endregion
				#region Student_CompetencePart_Solution
				internal partial class CompetencePart_SolutionBL : BusinessLogicPlugInClass<ZSBELearning>
				{
					public CompetencePart_SolutionBL(ZSBELearning BL)
						: base(BL)
					{
					}
					public BO.Student_CompetencePart_Solution New()
					{
						return BLP.DAL.Student_CompetencePart_Solution.New();
					}
					public BO.Student_CompetencePart_Solution RestoreTopOne(BO.Student_CompetencePart_Solution.Search Search)
					{
						return BLP.DAL.Student_CompetencePart_Solution.RestoreTopOne(Search);
					}

					/// <summary>
					/// The IsReset filter returns only the solution of the current attempt, so
					/// reset attempts are never changed again.
					/// </summary>
					public BO.Student_CompetencePart_Solution Restore(ContextParam ContextParam)
					{
						BO.Student_CompetencePart_Solution.Search search = new BO.Student_CompetencePart_Solution.Search();
						search.StudentID = ContextParam.Student.ID;
						search.CompetenceID = ContextParam.Competence.ID;
						search.CompetencePartID = ContextParam.CompetencePart.ID;
						search.IsReset = false;

						return BLP.DAL.Student_CompetencePart_Solution.RestoreTopOne(search);
					}
				}
				#endregion
			}

			#endregion
		}

		#endregion
	}
}
