/*
 * Reads competence, student and advanced-level statistic views, and recalculates a student's
 * totals from their per-competence rows. Each statistic class turns a class, student, instructor,
 * competence or competence part into a Search object and passes it to its data-access view. In
 * StudentBL, the two SavePoints methods read the course score totals and map them to an evaluation
 * sheet or an advanced level. They write those to the start or end fields, depending on a
 * configured course ID, and then call UpdatePoints. UpdatePoints resets the student's aggregates,
 * sums their Student_Competence rows, derives an evaluation sheet and saves the student.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Xsl;
using System.IO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL;
using Gemini.Core.BL.Interface;
using LORLARIA.GM.N610.ELearning.BL.BO;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
public partial class ZSBELearning : BusinessLogicPlugIn
{
	public partial class StatisticBL : BusinessLogicPlugInClass<ZSBELearning>
	{
		/// <summary>
		/// Each overload sets only the filter fields it receives and leaves the rest at the Search
		/// object's defaults, then funnels into Restore(Search).
		/// </summary>
		public class CompetenceStatisticBL : BusinessLogicPlugInClass<ZSBELearning>
		{
			public CompetenceStatisticBL(ZSBELearning BL) : base(BL) { }
			
			/// <summary>
			/// Class must not be null, because its ID is read before any query runs.
			/// </summary>
			public List<BO.View.StatisticCompetence> Restore(BO.Class Class)
			{
				BO.View.StatisticCompetence.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticCompetence.Search();
				Search.ClassID = Class.ID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticCompetence> Restore(BO.Student Student)
			{
				BO.View.StatisticCompetence.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticCompetence.Search();
				Search.StudentID = Student.ID;
				return Restore(Search);
			}
			
			/// <summary>
			/// A null CompetenceID is copied into the search as is; how that narrows the result is
			/// up to the data-access view.
			/// </summary>
			public List<BO.View.StatisticCompetence> Restore(BO.Student Student,long? CompetenceID)
			{
				BO.View.StatisticCompetence.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticCompetence.Search();
				Search.StudentID = Student.ID;
				Search.CompetenceID = CompetenceID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticCompetence> Restore(BO.Class Class,long? CompetenceID)
			{
				BO.View.StatisticCompetence.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticCompetence.Search();
				Search.ClassID = Class.ID;
				Search.CompetenceID = CompetenceID;
				return Restore(Search);
			}
			
			/// <summary>
			/// This is the single point where every overload reaches the data layer, so a change
			/// here affects them all.
			/// </summary>
			public List<BO.View.StatisticCompetence> Restore(BO.View.StatisticCompetence.Search Search)
			{
				return BLP.DAL.CompetenceStatisticView.Restore(Search);
			}
		}
		
		/// <summary>
		/// Same pattern as the competence statistics, with filters by instructor, class or student.
		/// </summary>
		public class StudentStatisticBL : BusinessLogicPlugInClass<ZSBELearning>
		{
			public StudentStatisticBL(ZSBELearning BL) : base(BL) { }
			
			public List<BO.View.StatisticStudent> Restore(BO.Instructor Instructor)
			{
				BO.View.StatisticStudent.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticStudent.Search();
				Search.InstructorID = Instructor.ID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticStudent> Restore(BO.Class Class)
			{
				BO.View.StatisticStudent.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticStudent.Search();
				Search.ClassID = Class.ID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticStudent> Restore(BO.Student Student)
			{
				BO.View.StatisticStudent.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticStudent.Search();
				Search.StudentID = Student.ID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticStudent> Restore(BO.View.StatisticStudent.Search Search)
			{
				return BLP.DAL.StudentStatisticView.Restore(Search);
			}
		}
		
		/// <summary>
		/// Covers the widest range of filters, from class or student alone down to a single
		/// competence part.
		/// </summary>
		public class AdvancedLevelBL : BusinessLogicPlugInClass<ZSBELearning>
		{
			public AdvancedLevelBL(ZSBELearning BL) : base(BL) { }
			
			/// <summary>
			/// Takes a raw nullable class ID, so a caller that has only the ID does not need to
			/// load a Class object first.
			/// </summary>
			public List<BO.View.StatisticAdvancedLevel> RestoreByClassID(long? ClassID)
			{
				BO.View.StatisticAdvancedLevel.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticAdvancedLevel.Search();
				Search.ClassID = ClassID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticAdvancedLevel> Restore(BO.Class Class)
			{
				BO.View.StatisticAdvancedLevel.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticAdvancedLevel.Search();
				Search.ClassID = Class.ID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticAdvancedLevel> Restore(BO.Student Student)
			{
				BO.View.StatisticAdvancedLevel.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticAdvancedLevel.Search();
				Search.StudentID = Student.ID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticAdvancedLevel> Restore(BO.Student Student, long? CompetenceID)
			{
				BO.View.StatisticAdvancedLevel.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticAdvancedLevel.Search();
				Search.StudentID = Student.ID;
				Search.CompetenceID = CompetenceID;
				return Restore(Search);
			}
			
			/// <summary>
			/// Narrowest student filter: student, competence and competence part together.
			/// </summary>
			public List<BO.View.StatisticAdvancedLevel> Restore(BO.Student Student, long? CompetenceID, long? CompetencePartID)
			{
				BO.View.StatisticAdvancedLevel.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticAdvancedLevel.Search();
				Search.StudentID = Student.ID;
				Search.CompetenceID = CompetenceID;
				Search.CompetencePartID = CompetencePartID;
				return Restore(Search);
			}

			public List<BO.View.StatisticAdvancedLevel> Restore(BO.Class Class, long? CompetenceID)
			{
				BO.View.StatisticAdvancedLevel.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticAdvancedLevel.Search();
				Search.ClassID = Class.ID;
				Search.CompetenceID = CompetenceID;
				return Restore(Search);
			}

			public List<BO.View.StatisticAdvancedLevel> Restore(BO.Class Class, long? CompetenceID, long? CompetencePartID)
			{
				BO.View.StatisticAdvancedLevel.Search Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticAdvancedLevel.Search();
				Search.ClassID = Class.ID;
				Search.CompetenceID = CompetenceID;
				Search.CompetencePartID = CompetencePartID;
				return Restore(Search);
			}
			
			public List<BO.View.StatisticAdvancedLevel> Restore(BO.View.StatisticAdvancedLevel.Search Search)
			{
				return BLP.DAL.AdvancedLevelStatisticView.Restore(Search);
			}
		}
		
		public partial class StudentBL : BusinessLogicPlugInClass<ZSBELearning>
		{
			public StudentBL(ZSBELearning BL) : base(BL) { }
			
			/// <summary>
			/// Rebuilds the student's aggregates from scratch on each call, so repeated calls give
			/// the same totals instead of accumulating.
			/// </summary>
			public MethodResult UpdatePoints(BO.Student Student, BO.AdvancedLevel NewAdvancedLevel)
			{
				// These resets must come before the loop; without them the sums below would be
				// added on top of the previous totals.
				Student.CompetenceEvaluationSheetID = null;
				Student.CaseStudyMaxPoints = null;
				Student.CaseStudyPoints = null;
				Student.CompetenceMaxPoints = null;
				Student.CompetencePointsByWeight = null;
				Student.Salary = null;
				Student.CompetencePartDone = 0;
				Student.ResetCount = 0;
				
				// A null level leaves CurrentAdvancedLevelID untouched; both SavePoints methods
				// pass null.
				if(NewAdvancedLevel != null)
					Student.CurrentAdvancedLevelID = NewAdvancedLevel.ID;
				
				BO.Student_Competence.Search Search = new BO.Student_Competence.Search();
				Search.StudentID = Student.ID;
				
				List<BO.Student_Competence> Student_CompetenceList = BLP.DAL.Student_Competence.Restore(Search);
				// With no rows, the point totals, salary and sheet ID stay null and the counters
				// stay 0, but the student is still saved below.
				if(Student_CompetenceList.Count > 0)
				{
					foreach(BO.Student_Competence Student_Competence in Student_CompetenceList)
					{
						Student.CompetencePartDone += Student_Competence.CompetencePartDone;
						Student.ResetCount += Student_Competence.ResetCount;
						// Max and earned points are added only as a pair, so the totals always
						// describe the same set of rows. For example, rows 10/8 and null/5 give
						// 10/8, and the second row is ignored.
						if(Student_Competence.CaseStudyMaxPoints.HasValue && Student_Competence.CaseStudyPoints.HasValue)
						{
							// The "?? 0" turns the first contributing row into a value; if no row
							// qualifies, the total stays null rather than 0.
							Student.CaseStudyMaxPoints = (Student.CaseStudyMaxPoints ?? 0) + Student_Competence.CaseStudyMaxPoints.Value;
							Student.CaseStudyPoints = (Student.CaseStudyPoints ?? 0) + Student_Competence.CaseStudyPoints.Value;
						}
						// Salary is summed only with the weighted competence points, and only for
						// rows that carry all three values.
						if(Student_Competence.CompetenceMaxPoints.HasValue && Student_Competence.CompetencePointsByWeight.HasValue && Student_Competence.Salary.HasValue)
						{
							Student.CompetenceMaxPoints = (Student.CompetenceMaxPoints ?? 0) + Student_Competence.CompetenceMaxPoints.Value;
							Student.CompetencePointsByWeight = (Student.CompetencePointsByWeight ?? 0) + Student_Competence.CompetencePointsByWeight.Value;
							Student.Salary = (Student.Salary ?? 0) + Student_Competence.Salary.Value;
						}
					}
					
					// The sheet is chosen from the weighted points against the maximum, e.g. 45 of
					// 60 summed over all qualifying rows.
					if(Student.CompetencePointsByWeight.HasValue && Student.CompetenceMaxPoints.HasValue)
						Student.CompetenceEvaluationSheetID = BLP.EvaluationSheet.View.Restore(Student, Student.CompetencePointsByWeight.Value, Student.CompetenceMaxPoints.Value).ID;
				}
				
				// The caller gets the result of the student save.
				return BLP.Student.Save(Student);
			}
			
			/// <summary>
			/// Reads the current user's statistic for this course and context object and assumes
			/// both score totals are set.
			/// </summary>
			public MethodResult SavePoints_AdvancedTest(ContextParam ContextParam)
			{
				Statistic_Course Statistic_Course = BLP.BLELearning.Statistic.Course.Restore(BLP.Environment.User, ContextParam.ContextObjectID, ContextParam.Course);
				int ScoreMaxTotal = Statistic_Course.ScoreMaxTotal.Value;
				int ScorePoint = Statistic_Course.ScoreTotal.Value;
				// The evaluation sheet is looked up by class, so the same score can map to
				// different sheets in different classes.
				BO.EvaluationSheet NewEvaluationSheet = BLP.EvaluationSheet.View.Restore(ContextParam.Class, ScorePoint, ScoreMaxTotal);
				// Only the course configured as the starting advanced test writes the start
				// fields; any other course routed here is recorded as the end test.
				if(BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.StartAdvancedTest.CourseID, (long)Dictionary.Clients.PlugIn) == ContextParam.Course.ID)
				{
					ContextParam.Student.AdvancedTestStartPoints = ScorePoint;
					ContextParam.Student.AdvancedTestStartMaxPoints = ScoreMaxTotal;
					ContextParam.Student.AdvancedTestStartEvaluationSheetID = NewEvaluationSheet.ID;
				}
				else
				{
					ContextParam.Student.AdvancedTestEndPoints = ScorePoint;
					ContextParam.Student.AdvancedTestEndMaxPoints = ScoreMaxTotal;
					ContextParam.Student.AdvancedTestEndEvaluationSheetID = NewEvaluationSheet.ID;
				}
				
				// Recalculates and saves the student, which persists the test fields set above as
				// well.
				return UpdatePoints(ContextParam.Student, null);
			}
			
			/// <summary>
			/// Same flow as the advanced test, but the score maps to an advanced level instead of
			/// an evaluation sheet.
			/// </summary>
			public MethodResult SavePoints_KnowledgeTest(ContextParam ContextParam)
			{
				Statistic_Course Statistic_Course = BLP.BLELearning.Statistic.Course.Restore(BLP.Environment.User, ContextParam.ContextObjectID, ContextParam.Course);
				int ScoreMaxTotal = Statistic_Course.ScoreMaxTotal.Value;
				int ScorePoint = Statistic_Course.ScoreTotal.Value;
				BO.AdvancedLevel NewAdvancedLevel = BLP.AdvancedLevel.Restore(ScorePoint, ScoreMaxTotal);
				if(BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.StartKnowledgeTest.CourseID, (long)Dictionary.Clients.PlugIn) == ContextParam.Course.ID)
				{
					ContextParam.Student.KnowledgeTestStartPoints = ScorePoint;
					ContextParam.Student.KnowledgeTestStartMaxPoints = ScoreMaxTotal;
					ContextParam.Student.KnowledgeTestStartAdvancedLevelID = NewAdvancedLevel.ID;
					// Only the start test moves the student's current level; an end-test level is
					// recorded without changing it.
					ContextParam.Student.CurrentAdvancedLevelID = ContextParam.Student.KnowledgeTestStartAdvancedLevelID;
				}
				else
				{
					ContextParam.Student.KnowledgeTestEndPoints = ScorePoint;
					ContextParam.Student.KnowledgeTestEndMaxPoints = ScoreMaxTotal;
					ContextParam.Student.KnowledgeTestEndAdvancedLevelID = NewAdvancedLevel.ID;
				}
				
				return UpdatePoints(ContextParam.Student, null);
			}
			
			/// <summary>
			/// Clears the student's solution records first, then their competence part records. The
			/// returned result is a new object, not combined with the results of these two calls.
			/// </summary>
			public MethodResult Remove(BO.Student Student)
			{
				MethodResult MethodResult = new MethodResult();
				CompetencePart_Solution.Remove(Student);
				CompetencePart.Remove(Student);
				return MethodResult;
			}
			
			#region Competence
			/// <summary>
			/// Created on first access and reused for the lifetime of this StudentBL.
			/// </summary>
			private CompetenceBL _CompetenceBL = null;
			public CompetenceBL Competence
			{
				get
				{
					if(_CompetenceBL == null)
						_CompetenceBL = new ZSBELearning.StatisticBL.StudentBL.CompetenceBL(BLP);
					return _CompetenceBL;
				}
			}
			public partial class CompetenceBL : BusinessLogicPlugInClass<ZSBELearning>
			{
				public CompetenceBL(ZSBELearning BL) : base(BL) { }
				
				/// <summary>
				/// Point fields start as null, so UpdatePoints skips a new row until both values of
				/// a pair are filled.
				/// </summary>
				protected BO.Student_Competence New()
				{
					BO.Student_Competence Student_Competence = BLP.DAL.Student_Competence.New();
					Student_Competence.CaseStudyMaxPoints = null;
					Student_Competence.CaseStudyPoints = null;
					Student_Competence.CompetenceMaxPoints = null;
					Student_Competence.CompetencePointsByWeight = null;
					Student_Competence.Flags = 0;
					Student_Competence.IsEnded = false;
					Student_Competence.IsStarted = false;
					Student_Competence.Salary = null;
					return Student_Competence;
				}
				
				/// <summary>
				/// An existing ID means update, otherwise create; a null row fails without touching
				/// the data layer.
				/// </summary>
				protected MethodResult Save(BO.Student_Competence Student_Competence)
				{
					MethodResult MethodResult = new MethodResult();
					if(Student_Competence == null)
						MethodResult.SetSuccess = false;
					else if(Student_Competence.ID != null)
						MethodResult.SetSuccess = BLP.DAL.Student_Competence.Update(Student_Competence);
					else
						MethodResult.SetSuccess = BLP.DAL.Student_Competence.Create(Student_Competence);
					return MethodResult;
				} 
				
				protected MethodResult Remove(BO.Student_Competence Student_Competence)
				{
					MethodResult MethodResult = new MethodResult(BLP.DAL.Student_Competence.Remove(Student_Competence));
					return MethodResult;
				} 
				
				/// <summary>
				/// Deletes all of the student's competence rows through one search. A null student
				/// returns the default result, and a thrown exception is recorded in the result
				/// rather than rethrown.
				/// </summary>
				protected MethodResult Remove(BO.Student Student)
				{
					MethodResult MethodResult = new MethodResult();
					if(Student != null)
					{
						try
						{
							BO.Student_Competence.Search Search = new BO.Student_Competence.Search();
							Search.StudentID = Student.ID;
							MethodResult.SetSuccess = BLP.DAL.Student_Competence.Remove(Search);
							// Adds the failure text only when the data layer reports the delete as
							// unsuccessful.
							if(!MethodResult.Success)
								MethodResult.Add(Gemini.Dictionary.Text.RemoveEvents.Failed.Value, false);
						}
						catch(Exception e)
						{
							MethodResult.Add(Gemini.Dictionary.Text.RemoveEvents.Exception.Value, e);
						}
					}
					return MethodResult;
				}
				
				protected int Count()
				{
					return BLP.DAL.Student_Competence.Count();
				}
				
				/// <summary>
				/// Finds the competence that owns the given part and recalculates the student's
				/// points for it without changing the advanced level.
				/// </summary>
				public MethodResult UpdatePoints(BO.Student Student,  BO.CompetencePart CompetencePart)
				{
					BO.Competence Competence = BLP.Competence.Restore(CompetencePart);
					return UpdatePoints(Student, Competence, (BO.AdvancedLevel)null);
				}
			}
			#endregion
			
			#region CompetencePart
			/// <summary>
			/// Created on first access and cached here.
			/// </summary>
			private CompetencePartBL _CompetencePartBL = null;
			public CompetencePartBL CompetencePart
			{
				get
				{
					if(_CompetencePartBL == null)
						_CompetencePartBL = new ZSBELearning.StatisticBL.StudentBL.CompetencePartBL(BLP);
					return _CompetencePartBL;
				}
			}
			#endregion
			
			#region CompetencePart_Solution
			/// <summary>
			/// Internal and cached; Remove uses it to clear a student's solution records.
			/// </summary>
			private CompetencePart_SolutionBL _CompetencePart_SolutionBL = null;
			internal CompetencePart_SolutionBL CompetencePart_Solution
			{
				get
				{
					if(_CompetencePart_SolutionBL == null)
						_CompetencePart_SolutionBL = new ZSBELearning.StatisticBL.StudentBL.CompetencePart_SolutionBL(BLP);
					return _CompetencePart_SolutionBL;
				}
			}
			#endregion
		}
	}
}
}
