/*
 * Builds the XML for statistics pages. It reads the requested area from the request, finds the
 * panel registered for that area, and writes business-layer statistics as elements on the
 * component's shared writer. Load first writes a Config element with authorization, area, user and
 * session values. Then, for an authorized user whose area has a registered panel, it lets that
 * panel append its own elements, and Save dispatches the same way. Panels read their class,
 * student and competence IDs from the request. Their AppendToXML overloads open an element, write
 * attributes, nest an advanced-level distribution and close it, so each Start is paired with an
 * End on the one writer.
 */
#region Using Directives

using System;

using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;

//  Gemini Kern
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;

using Gemini.Core.WebApplication;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;

using System.Collections.Generic;
using System.Linq;

using GXML = Gemini.Core.WebApplication.Base.GXML;

#endregion Using Directives

namespace LORLARIA.ZB.N1200.ELearning.WebApplication.Statistics
{
	/// <summary>
	/// Subclasses create their panels and Register them per area; the request's area parameter then
	/// decides which one panel loads or saves for this request.
	/// </summary>
	public abstract class StatsBaseComponent : BaseComponent
	{
		/// <summary>
		/// Cached result of the Instructor property; stays null until the first read, and again
		/// after a restore that returns null.
		/// </summary>
		private ZB.N1200.ELearning.BL.BO.Instructor _instructor;

		/// <summary>
		/// Cached result of the Student property, under the same rule as the instructor field.
		/// </summary>
		private ZB.N1200.ELearning.BL.BO.Student _student;

		public StatsBaseComponent(IWebPageComponentParam WebPageComponentParam): base(WebPageComponentParam)
		{
		}

		/// <summary>
		/// Maps each area to the panel that handles it; it is filled only through Register, so an
		/// area with no entry produces just the Config element.
		/// </summary>
		private Dictionary<AreaType, StatsPanel> _statsPanelDictionary = new Dictionary<AreaType, StatsPanel>();

		protected void Register(AreaType Area, StatsPanel Panel)
		{
			// Dictionary.Add throws ArgumentException if the same area is registered twice, so
			// each area can hold one panel.
			_statsPanelDictionary.Add(Area, Panel);
		}

		/// <summary>
		/// Re-exposes the base writer publicly under the same name, so panels reach it through
		/// their Component reference and all output lands in one document.
		/// </summary>
		public new GXML XML { get { return base.XML; } }

		/// <summary>
		/// Request values are matched to these names case-insensitively or to their numbers;
		/// student areas use 1 to 5 and instructor areas 10 to 18.
		/// </summary>
		public enum AreaType
		{
			/// <summary>
			/// NotLoaded marks the area as not yet read by the getter; None is what the getter
			/// keeps when the parameter is absent or cannot be parsed.
			/// </summary>
			NotLoaded = -1, None = 0,
			StudentCompetencePanel = 1, StudentCompetencePartPanel = 2,
			StudentRanking1Panel = 3, StudentRanking2Panel = 4, StudentRanking3Panel = 5,
			InstructorClassListPanel = 10,
			InstructorClassCompetencePanel = 11, InstructorClassCompetencePartPanel = 12,
			InstructorStudentListPanel = 13,
			InstructorStudentCompetencePanel = 14, InstructorStudentCompetencePartPanel = 15,
			InstructorRanking1Panel = 16, InstructorRanking2Panel = 17, InstructorRanking3Panel = 18
		};

		/// <summary>
		/// Starts as NotLoaded so the first Area read parses the request; a call to the setter
		/// replaces that value directly.
		/// </summary>
		private AreaType _area = AreaType.NotLoaded;

		protected AreaType Area
		{
			get
			{
				// None is stored before parsing, so a missing or unparsable parameter leaves None
				// cached instead of making later reads go back to the request.
				if (_area == AreaType.NotLoaded)
				{
					_area = AreaType.None;

					string sArea = Environment.GetRequestParamString("area");

					if (!string.IsNullOrEmpty(sArea))
					{
						try
						{
							// Enum.Parse ignores case and also accepts numbers, so
							// "studentranking1panel" and "3" both give StudentRanking1Panel; an
							// undefined number such as "99" still parses, matches no registered
							// panel, and loads nothing. Unknown names throw, and the empty catch
							// keeps None.
							_area = (AreaType)System.Enum.Parse(typeof(AreaType), sArea, true);
						}
						catch { }
					}
				}

				return _area;
			}
			// Overrides whatever the request said; set it before Load or Save so their dispatch
			// uses the new area.
			set
			{
				{
					_area = value;
				}
			}
		}

		/// <summary>
		/// Lazily restores the instructor linked to the current environment user and keeps it for
		/// the life of the component; a null result is not kept, so each read tries the restore
		/// again.
		/// </summary>
		public ZB.N1200.ELearning.BL.BO.Instructor Instructor
		{
			get
			{
				if (_instructor == null)
				{
					_instructor = BLELearning.Instructor.RestoreByUser(Environment.User);
				}

				return _instructor;
			}
		}

		/// <summary>
		/// Same lazy pattern as Instructor, for the student record of the current user.
		/// </summary>
		public ZB.N1200.ELearning.BL.BO.Student Student
		{
			get
			{
				if (_student == null)
				{
					_student = BLELearning.Student.RestoreByUser(Environment.User);
				}

				return _student;
			}
		}

		/// <summary>
		/// Lets only the panel for the current area save, and only for an authorized user; the
		/// panel's own return value is not passed on and this method returns true on every path.
		/// </summary>
		public override bool Save()
		{
			if (WebPageEngine.IsUserAuthorized && _statsPanelDictionary.ContainsKey(Area))
			{
				_statsPanelDictionary[Area].Save();
			}

			return true;
		}

		/// <summary>
		/// Writes the Config element before any panel output, so a consumer of the XML finds these
		/// settings first at the component's level.
		/// </summary>
		public override void Load()
		{
			XML.Element.Start("Config");
			// IUA is written as the string "1" or "0" from the page engine's authorization flag.
			XML.Element.Attribute<string>("IUA", WebPageEngine.IsUserAuthorized ? "1" : "0");
			// The area goes out twice, as its enum name and as its number, e.g.
			// StudentRanking1Panel and 3, or None and 0 when the request had no usable area.
			XML.Element.Attribute<string>("AreaValue", Area.ToString());
			XML.Element.Attribute<int>("Area", (int)Area);

			// UserID and SessionUID are optional attributes; they are left out, not written empty,
			// when there is no user or no current session.
			if (Environment.User != null)
			{
				XML.Element.Attribute<Nullable<long>>("UserID", Environment.User.ID);
			}

			if (Environment.SessionManager != null && Environment.SessionManager.Current != null)
			{
				XML.Element.Attribute<string>("SessionUID", Environment.SessionManager.Current.UID);
			}

			// Closes Config before the panel starts its own elements, so panel output sits beside
			// Config, not inside it.
			XML.Element.End();

			// Same guard as Save: an unauthorized user or an area without a registered panel gets
			// only the Config element.
			if (WebPageEngine.IsUserAuthorized && _statsPanelDictionary.ContainsKey(Area))
			{
				_statsPanelDictionary[Area].Load();
			}
		}

		/// <summary>
		/// Base for one area's panel: holds the owning component, lazily reads request parameters,
		/// and offers AppendToXML helpers that all write through the component's shared XML writer.
		/// </summary>
		public abstract class StatsPanel
		{
			/// <summary>
			/// Owning component, set once in the constructor; it gives access to the request
			/// Environment, the business layer and the XML writer.
			/// </summary>
			private StatsBaseComponent _Component;

			protected StatsBaseComponent Component { get { return _Component; } }

			public StatsPanel(StatsBaseComponent BaseComponent)
			{
				_Component = BaseComponent;
			}

			/// <summary>
			/// Request-driven edit mode; NotLoaded only marks that the getter has not read the
			/// request yet.
			/// </summary>
			public enum EditModeType
			{
				NotLoaded = -1,
				None = 0,
				EditOrInsert = 1,
				Remove = 2
			}

			private EditModeType _editMode = EditModeType.NotLoaded;

			protected EditModeType EditMode
			{
				get
				{
					if (_editMode == EditModeType.NotLoaded)
					{
						// None is stored first so an absent parameter leaves None: reading Value
						// on an empty nullable throws, and the empty catch keeps the fallback.
						_editMode = EditModeType.None;

						try
						{
							// The cast does not check the number, so editmode=1 gives
							// EditOrInsert, 2 gives Remove, and any other integer is kept as an
							// unnamed EditModeType value.
							_editMode = (EditModeType)Component.Environment.GetRequestParamInt("editmode").Value;
						}
						catch { }
					}

					return _editMode;
				}
			}

			/// <summary>
			/// Null means not yet found; unlike Area, a missing or unparsable parameter is not
			/// cached, so each read of CompetenceID parses the request again.
			/// </summary>
			private Nullable<long> _competenceID = null;

			protected Nullable<long> CompetenceID
			{
				get
				{
					if (!_competenceID.HasValue)
					{
						string sCompetenceID = Component.Environment.GetRequestParamString("competenceid");

						if (!string.IsNullOrEmpty(sCompetenceID))
						{
							long lCompetenceID = 0;

							// TryParse rejects non-numeric or out-of-range text without throwing,
							// e.g. "abc" or a value beyond the range of long leaves the ID null.
							if (long.TryParse(sCompetenceID, out lCompetenceID))
							{
								_competenceID = lCompetenceID;
							}
						}
					}

					return _competenceID;
				}
			}

			private Nullable<long> _studentID = null;

			/// <summary>
			/// Same parse-and-cache rule as CompetenceID, read from the studentid parameter.
			/// </summary>
			protected Nullable<long> StudentID
			{
				get
				{
					if (!_studentID.HasValue)
					{
						string sStudentID = Component.Environment.GetRequestParamString("studentid");

						if (!string.IsNullOrEmpty(sStudentID))
						{
							long lStudentID = 0;

							if (long.TryParse(sStudentID, out lStudentID))
							{
								_studentID = lStudentID;
							}
						}
					}

					return _studentID;
				}
			}

			private Nullable<long> _classID = null;

			/// <summary>
			/// Same parse-and-cache rule as CompetenceID, read from the classid parameter.
			/// </summary>
			protected Nullable<long> ClassID
			{
				get
				{
					if (!_classID.HasValue)
					{
						string sClassID = Component.Environment.GetRequestParamString("classid");

						if (!string.IsNullOrEmpty(sClassID))
						{
							long lClassID = 0;

							if (long.TryParse(sClassID, out lClassID))
							{
								_classID = lClassID;
							}
						}
					}

					return _classID;
				}
			}

			/// <summary>
			/// Called by the component's Load only for the current area and an authorized user; it
			/// appends this panel's elements after Config.
			/// </summary>
			public abstract void Load();
			
			/// <summary>
			/// Called by the component's Save under the same conditions; its result is not passed
			/// on.
			/// </summary>
			public abstract bool Save();

			/// <summary>
			/// Wraps one Statistic element per entry in a StatisticList element; an empty list
			/// yields an empty StatisticList.
			/// </summary>
			public void AppendToXML(List<StatisticStudent> StudentStatisticList)
			{
				Component.XML.Element.Start("StatisticList");

				foreach (StatisticStudent StudentStatistic in StudentStatisticList)
				{
					AppendToXML(StudentStatistic);
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Writes one class-level Statistic element: the point and percent attributes, a
			/// ClassLevel marker, then the class's advanced-level distribution nested inside before
			/// End.
			/// </summary>
			public void AppendToXML(StatisticStudent StudentStatistic)
			{
				Component.XML.Element.Start("Statistic");
				Component.XML.Element.Attribute<Nullable<int>>("AdvancedTestEndMaxPoints", StudentStatistic.AdvancedTestEndMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("AdvancedTestEndPoints", StudentStatistic.AdvancedTestEndPoints);
				Component.XML.Element.Attribute<Nullable<int>>("AdvancedTestStartMaxPoints", StudentStatistic.AdvancedTestStartMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("AdvancedTestStartPoints", StudentStatistic.AdvancedTestStartPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyMaxPoints", StudentStatistic.CaseStudyMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyPoints", StudentStatistic.CaseStudyPoints);
				Component.XML.Element.Attribute<Nullable<long>>("ClassID", StudentStatistic.ClassID);
				Component.XML.Element.Attribute<string>("ClassName", StudentStatistic.ClassName);
				Component.XML.Element.Attribute<string>("Name", StudentStatistic.ClassName);
				Component.XML.Element.Attribute<string>("DisplayValue", StudentStatistic.ClassName);
				Component.XML.Element.Attribute<Nullable<int>>("CompetenceMaxPoints", StudentStatistic.CompetenceMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePartDone", StudentStatistic.CompetencePartDone);
				Component.XML.Element.Attribute<double>("CompetencePartDoneAvg", StudentStatistic.CompetencePartDoneAvg);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePointsByWeight", StudentStatistic.CompetencePointsByWeight);
				Component.XML.Element.Attribute<string>("Forename", StudentStatistic.Forename);
				Component.XML.Element.Attribute<Nullable<long>>("ID", StudentStatistic.ID);
				Component.XML.Element.Attribute<Nullable<int>>("KnowledgeTestEndMaxPoints", StudentStatistic.KnowledgeTestEndMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("KnowledgeTestEndPoints", StudentStatistic.KnowledgeTestEndPoints);
				Component.XML.Element.Attribute<Nullable<int>>("KnowledgeTestStartMaxPoints", StudentStatistic.KnowledgeTestStartMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("KnowledgeTestStartPoints", StudentStatistic.KnowledgeTestStartPoints);
				Component.XML.Element.Attribute<Nullable<int>>("ResetCount", StudentStatistic.ResetCount);
				Component.XML.Element.Attribute<string>("Surename", StudentStatistic.Surename);
				Component.XML.Element.Attribute<int>("AdvancedTestEndPointsPercent", StudentStatistic.AdvancedTestEndPointsPercent);
				Component.XML.Element.Attribute<int>("AdvancedTestStartPointsPercent", StudentStatistic.AdvancedTestStartPointsPercent);
				Component.XML.Element.Attribute<int>("CaseStudyPointsPercent", StudentStatistic.CaseStudyPointsPercent);
				Component.XML.Element.Attribute<int>("CompetencePointsPercent", StudentStatistic.CompetencePointsPercent);
				Component.XML.Element.Attribute<int>("KnowledgeTestEndPointsPercent", StudentStatistic.KnowledgeTestEndPointsPercent);
				Component.XML.Element.Attribute<int>("KnowledgeTestStartPointsPercent", StudentStatistic.KnowledgeTestStartPointsPercent);
				Component.XML.Element.Attribute<int>("GameCash", StudentStatistic.GameCashValue);
				Component.XML.Element.Attribute<int>("Salary", StudentStatistic.SalaryValue);
				Component.XML.Element.Attribute<int>("SalaryAvg", StudentStatistic.SalaryAvg);
				Component.XML.Element.Attribute<int>("GameCashAvg", StudentStatistic.GameCashAvg);

				// ClassLevel 1 tells the consumer this row is a class aggregate; the per-student
				// overload writes 0.
				Component.XML.Element.Attribute<int>("ClassLevel", 1);

				// The advanced-level counts are restored by the row's ClassID and must be written
				// before End so they nest inside this Statistic element.
				AppendStatisticAdvancedLevelList(Component.BLELearning.Statistic.AdvancedLevel.RestoreByClassID(StudentStatistic.ClassID));
				Component.XML.Element.End();
			}

			/// <summary>
			/// Student-list counterpart of the statistic list overload; each student is written as
			/// a full Statistic element, not as a ranking entry.
			/// </summary>
			public void AppendToXML(List<ZB.N1200.ELearning.BL.BO.Student> StudentList)
			{
				Component.XML.Element.Start("StatisticList");

				foreach (ZB.N1200.ELearning.BL.BO.Student Student in StudentList)
				{
					AppendToXML(Student, false);
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Writes a student either as a short RankingStudent element (class, cash, salary,
			/// position) or as a full Statistic element with the class-level attribute names plus
			/// evaluation-sheet and level IDs; the element opened in either branch is closed once
			/// after it.
			/// </summary>
			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Student Student, bool IsRanking = false)
			{
				if (IsRanking)
				{
					Component.XML.Element.Start("RankingStudent");
					Component.XML.Element.Attribute<Nullable<long>>("ClassID", Student.ClassID);
					// Class names come from a per-panel cache, so a list of students from the same
					// class restores that class once.
					Component.XML.Element.Attribute<string>("ClassName", GetClassName(Student.ClassID));
					Component.XML.Element.Attribute<string>("Forename", Student.Forename);
					Component.XML.Element.Attribute<int>("GameCash", Student.GameCashValue);
					Component.XML.Element.Attribute<Nullable<long>>("ID", Student.ID);
					Component.XML.Element.Attribute<int>("Salary", Student.SalaryValue);
					Component.XML.Element.Attribute<string>("Surename", Student.Surename);
					Component.XML.Element.Attribute<string>("Name", Student.DisplayValue);
					Component.XML.Element.Attribute<string>("DisplayValue", Student.DisplayValue);
					Component.XML.Element.Attribute<Nullable<long>>("CurrentAdvancedLevelID", Student.CurrentAdvancedLevelID);
					// The position is the student's current evaluation sheet: its ID goes out as
					// PositionID and its name, from the cached lookup, as PositionName.
					Component.XML.Element.Attribute<Nullable<long>>("PositionID", Student.CurrentEvaluationSheetID);
					Component.XML.Element.Attribute<string>("PositionName", GetEvaluationName(Student.CurrentEvaluationSheetID));
					Component.XML.Element.Attribute<double>("CompetencePartDoneAvg", Student.CompetencePartDoneAvg);
				}
				else
				{
					Component.XML.Element.Start("Statistic");
					Component.XML.Element.Attribute<Nullable<int>>("AdvancedTestEndMaxPoints", Student.AdvancedTestEndMaxPoints);
					Component.XML.Element.Attribute<Nullable<int>>("AdvancedTestEndPoints", Student.AdvancedTestEndPoints);
					Component.XML.Element.Attribute<Nullable<int>>("AdvancedTestStartMaxPoints", Student.AdvancedTestStartMaxPoints);
					Component.XML.Element.Attribute<Nullable<int>>("AdvancedTestStartPoints", Student.AdvancedTestStartPoints);
					Component.XML.Element.Attribute<Nullable<int>>("CaseStudyMaxPoints", Student.CaseStudyMaxPoints);
					Component.XML.Element.Attribute<Nullable<int>>("CaseStudyPoints", Student.CaseStudyPoints);
					Component.XML.Element.Attribute<Nullable<long>>("ClassID", Student.ClassID);
					Component.XML.Element.Attribute<string>("ClassName", GetClassName(Student.ClassID));
					Component.XML.Element.Attribute<Nullable<int>>("CompetenceMaxPoints", Student.CompetenceMaxPoints);
					Component.XML.Element.Attribute<Nullable<int>>("CompetencePartDone", Student.CompetencePartDone);
					Component.XML.Element.Attribute<double>("CompetencePartDoneAvg", Student.CompetencePartDoneAvg);
					Component.XML.Element.Attribute<Nullable<int>>("CompetencePointsByWeight", Student.CompetencePointsByWeight);
					Component.XML.Element.Attribute<string>("Forename", Student.Forename);
					Component.XML.Element.Attribute<int>("GameCash", Student.GameCashValue);
					Component.XML.Element.Attribute<Nullable<long>>("ID", Student.ID);
					Component.XML.Element.Attribute<Nullable<int>>("KnowledgeTestEndMaxPoints", Student.KnowledgeTestEndMaxPoints);
					Component.XML.Element.Attribute<Nullable<int>>("KnowledgeTestEndPoints", Student.KnowledgeTestEndPoints);
					Component.XML.Element.Attribute<Nullable<int>>("KnowledgeTestStartMaxPoints", Student.KnowledgeTestStartMaxPoints);
					Component.XML.Element.Attribute<Nullable<int>>("KnowledgeTestStartPoints", Student.KnowledgeTestStartPoints);
					Component.XML.Element.Attribute<Nullable<int>>("ResetCount", Student.ResetCount);
					Component.XML.Element.Attribute<int>("Salary", Student.SalaryValue);
					Component.XML.Element.Attribute<string>("Surename", Student.Surename);
					Component.XML.Element.Attribute<string>("Name", Student.DisplayValue);
					Component.XML.Element.Attribute<string>("DisplayValue", Student.DisplayValue);
					Component.XML.Element.Attribute<int>("AdvancedTestEndPointsPercent", Student.AdvancedTestEndPointsPercent);
					Component.XML.Element.Attribute<int>("AdvancedTestStartPointsPercent", Student.AdvancedTestStartPointsPercent);
					Component.XML.Element.Attribute<int>("CaseStudyPointsPercent", Student.CaseStudyPointsPercent);
					Component.XML.Element.Attribute<int>("CompetencePointsPercent", Student.CompetencePointsPercent);
					Component.XML.Element.Attribute<int>("KnowledgeTestEndPointsPercent", Student.KnowledgeTestEndPointsPercent);
					Component.XML.Element.Attribute<int>("KnowledgeTestStartPointsPercent", Student.KnowledgeTestStartPointsPercent);
					Component.XML.Element.Attribute<int>("SalaryAvg", Student.SalaryValue);
					Component.XML.Element.Attribute<int>("GameCashAvg", Student.GameCashValue);

					// ClassLevel 0 marks a per-student row.
					Component.XML.Element.Attribute<int>("ClassLevel", 0);
					Component.XML.Element.Attribute<Nullable<long>>("AdvancedTestEndEvaluationSheetID", Student.AdvancedTestEndEvaluationSheetID);
					Component.XML.Element.Attribute<Nullable<long>>("AdvancedTestStartEvaluationSheetID", Student.AdvancedTestStartEvaluationSheetID);
					Component.XML.Element.Attribute<Nullable<long>>("CompetenceEvaluationSheetID", Student.CompetenceEvaluationSheetID);
					Component.XML.Element.Attribute<Nullable<long>>("CurrentAdvancedLevelID", Student.CurrentAdvancedLevelID);
					Component.XML.Element.Attribute<Nullable<long>>("CurrentEvaluationSheetID", Student.CurrentEvaluationSheetID);
					Component.XML.Element.Attribute<Nullable<long>>("KnowledgeTestEndAdvancedLevelID", Student.KnowledgeTestEndAdvancedLevelID);
					Component.XML.Element.Attribute<Nullable<long>>("KnowledgeTestStartAdvancedLevelID", Student.KnowledgeTestStartAdvancedLevelID);

					// Only the full form nests an advanced-level distribution, restored for this
					// student; ranking entries carry just CurrentAdvancedLevelID.
					AppendStatisticAdvancedLevelList(Component.BLELearning.Statistic.AdvancedLevel.Restore(Student));
				}
				Component.XML.Element.End();
			}

			/// <summary>
			/// Wraps one CompetenceStatistic element per competence of a class inside
			/// CompetenceStatisticList.
			/// </summary>
			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Class Class, List<StatisticCompetence> CompetenceStatisticList)
			{
				Component.XML.Element.Start("CompetenceStatisticList");

				foreach (StatisticCompetence CompetenceStatistic in CompetenceStatisticList)
				{
					AppendToXML(Class, CompetenceStatistic);
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Class-level competence row: its ClassID attribute comes from the class argument, not
			/// from the statistic, and the distribution is restored for that class and competence.
			/// </summary>
			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Class Class, StatisticCompetence CompetenceStatistic)
			{
				Component.XML.Element.Start("CompetenceStatistic");
				Component.XML.Element.Attribute<string>("Abbreviation", CompetenceStatistic.Abbreviation);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyMaxPoints", CompetenceStatistic.CaseStudyMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyPoints", CompetenceStatistic.CaseStudyPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetenceMaxPoints", CompetenceStatistic.CompetenceMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePartDone", CompetenceStatistic.CompetencePartDone);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePointsByWeight", CompetenceStatistic.CompetencePointsByWeight);
				Component.XML.Element.Attribute<Nullable<long>>("ID", CompetenceStatistic.ID);
				Component.XML.Element.Attribute<Nullable<long>>("ClassID", Class.ID);
				Component.XML.Element.Attribute<string>("Name", CompetenceStatistic.Name);
				Component.XML.Element.Attribute<Nullable<int>>("ResetCount", CompetenceStatistic.ResetCount);
				Component.XML.Element.Attribute<int>("Salary", CompetenceStatistic.SalaryValue);
				Component.XML.Element.Attribute<string>("DisplayValue", CompetenceStatistic.DisplayValue);
				Component.XML.Element.Attribute<int>("CaseStudyPointsPercent", CompetenceStatistic.CaseStudyPointsPercent);
				Component.XML.Element.Attribute<int>("CompetencePointsPercent", CompetenceStatistic.CompetencePointsPercent);
				Component.XML.Element.Attribute<double>("CompetencePartDoneAvg", CompetenceStatistic.CompetencePartDoneAvg);

				AppendStatisticAdvancedLevelList(Component.BLELearning.Statistic.AdvancedLevel.Restore(Class, CompetenceStatistic.ID));
				Component.XML.Element.End();
			}

			/// <summary>
			/// Student counterpart of the class competence list, with the same wrapper element
			/// name.
			/// </summary>
			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Student Student, List<StatisticCompetence> CompetenceStatisticList)
			{
				Component.XML.Element.Start("CompetenceStatisticList");

				foreach (StatisticCompetence CompetenceStatistic in CompetenceStatisticList)
				{
					AppendToXML(Student, CompetenceStatistic);
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Same attributes as the class form plus StudentID; ClassID comes from the student's
			/// own class and the distribution is restored for that student and competence.
			/// </summary>
			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Student Student, StatisticCompetence CompetenceStatistic)
			{
				Component.XML.Element.Start("CompetenceStatistic");
				Component.XML.Element.Attribute<string>("Abbreviation", CompetenceStatistic.Abbreviation);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyMaxPoints", CompetenceStatistic.CaseStudyMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyPoints", CompetenceStatistic.CaseStudyPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetenceMaxPoints", CompetenceStatistic.CompetenceMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePartDone", CompetenceStatistic.CompetencePartDone);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePointsByWeight", CompetenceStatistic.CompetencePointsByWeight);
				Component.XML.Element.Attribute<Nullable<long>>("ID", CompetenceStatistic.ID);
				Component.XML.Element.Attribute<Nullable<long>>("ClassID", Student.ClassID);
				Component.XML.Element.Attribute<Nullable<long>>("StudentID", Student.ID);
				Component.XML.Element.Attribute<string>("Name", CompetenceStatistic.Name);
				Component.XML.Element.Attribute<Nullable<int>>("ResetCount", CompetenceStatistic.ResetCount);
				Component.XML.Element.Attribute<int>("Salary", CompetenceStatistic.SalaryValue);
				Component.XML.Element.Attribute<string>("DisplayValue", CompetenceStatistic.DisplayValue);
				Component.XML.Element.Attribute<int>("CaseStudyPointsPercent", CompetenceStatistic.CaseStudyPointsPercent);
				Component.XML.Element.Attribute<int>("CompetencePointsPercent", CompetenceStatistic.CompetencePointsPercent);
				Component.XML.Element.Attribute<double>("CompetencePartDoneAvg", CompetenceStatistic.CompetencePartDoneAvg);

				AppendStatisticAdvancedLevelList(Component.BLELearning.Statistic.AdvancedLevel.Restore(Student, CompetenceStatistic.ID));
				Component.XML.Element.End();
			}

			/// <summary>
			/// Wraps one CompetencePartStatistic element per part for a class inside
			/// CompetencePartStatisticList.
			/// </summary>
			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Class Class, List<StatisticCompetencePart> CompetencePartStatisticList)
			{
				Component.XML.Element.Start("CompetencePartStatisticList");

				foreach (StatisticCompetencePart CompetencePartStatistic in CompetencePartStatisticList)
				{
					AppendToXML(Class, CompetencePartStatistic);
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Competence-part row for a class; it writes CompetencePoints where the competence row
			/// writes CompetencePartDone, and the distribution lookup needs both the parent
			/// CompetenceID and the part ID.
			/// </summary>
			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Class Class, StatisticCompetencePart CompetencePartStatistic)
			{
				Component.XML.Element.Start("CompetencePartStatistic");
				Component.XML.Element.Attribute<string>("Abbreviation", CompetencePartStatistic.Abbreviation);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyMaxPoints", CompetencePartStatistic.CaseStudyMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyPoints", CompetencePartStatistic.CaseStudyPoints);
				Component.XML.Element.Attribute<Nullable<long>>("CompetenceID", CompetencePartStatistic.CompetenceID);
				Component.XML.Element.Attribute<Nullable<int>>("CompetenceMaxPoints", CompetencePartStatistic.CompetenceMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePoints", CompetencePartStatistic.CompetencePoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePointsByWeight", CompetencePartStatistic.CompetencePointsByWeight);
				Component.XML.Element.Attribute<Nullable<long>>("ID", CompetencePartStatistic.ID);
				Component.XML.Element.Attribute<string>("Name", CompetencePartStatistic.Name);
				Component.XML.Element.Attribute<Nullable<int>>("ResetCount", CompetencePartStatistic.ResetCount);
				Component.XML.Element.Attribute<int>("Salary", CompetencePartStatistic.SalaryValue);
				Component.XML.Element.Attribute<string>("DisplayValue", CompetencePartStatistic.DisplayValue);
				Component.XML.Element.Attribute<int>("CaseStudyPointsPercent", CompetencePartStatistic.CaseStudyPointsPercent);
				Component.XML.Element.Attribute<int>("CompetencePointsPercent", CompetencePartStatistic.CompetencePointsPercent);

				AppendStatisticAdvancedLevelList(Component.BLELearning.Statistic.AdvancedLevel.Restore(Class, CompetencePartStatistic.CompetenceID, CompetencePartStatistic.ID));
				Component.XML.Element.End();
			}

			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Student Student, List<StatisticCompetencePart> CompetencePartStatisticList)
			{
				Component.XML.Element.Start("CompetencePartStatisticList");

				foreach (StatisticCompetencePart CompetencePartStatistic in CompetencePartStatisticList)
				{
					AppendToXML(Student, CompetencePartStatistic);
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Student form of the competence-part row; the distribution is restored for the
			/// student, the competence and the part.
			/// </summary>
			public void AppendToXML(ZB.N1200.ELearning.BL.BO.Student Student, StatisticCompetencePart CompetencePartStatistic)
			{
				Component.XML.Element.Start("CompetencePartStatistic");
				Component.XML.Element.Attribute<string>("Abbreviation", CompetencePartStatistic.Abbreviation);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyMaxPoints", CompetencePartStatistic.CaseStudyMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CaseStudyPoints", CompetencePartStatistic.CaseStudyPoints);
				Component.XML.Element.Attribute<Nullable<long>>("CompetenceID", CompetencePartStatistic.CompetenceID);
				Component.XML.Element.Attribute<Nullable<int>>("CompetenceMaxPoints", CompetencePartStatistic.CompetenceMaxPoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePoints", CompetencePartStatistic.CompetencePoints);
				Component.XML.Element.Attribute<Nullable<int>>("CompetencePointsByWeight", CompetencePartStatistic.CompetencePointsByWeight);
				Component.XML.Element.Attribute<Nullable<long>>("ID", CompetencePartStatistic.ID);
				Component.XML.Element.Attribute<string>("Name", CompetencePartStatistic.Name);
				Component.XML.Element.Attribute<Nullable<int>>("ResetCount", CompetencePartStatistic.ResetCount);
				Component.XML.Element.Attribute<int>("Salary", CompetencePartStatistic.SalaryValue);
				Component.XML.Element.Attribute<string>("DisplayValue", CompetencePartStatistic.DisplayValue);
				Component.XML.Element.Attribute<int>("CaseStudyPointsPercent", CompetencePartStatistic.CaseStudyPointsPercent);
				Component.XML.Element.Attribute<int>("CompetencePointsPercent", CompetencePartStatistic.CompetencePointsPercent);

				AppendStatisticAdvancedLevelList(Component.BLELearning.Statistic.AdvancedLevel.Restore(Student, CompetencePartStatistic.CompetenceID, CompetencePartStatistic.ID));
				Component.XML.Element.End();
			}

			/// <summary>
			/// Writes the advanced levels themselves (ID, name, weight) without counts; it shares
			/// the AdvancedLevelList element name with the distribution written by
			/// AppendStatisticAdvancedLevelList.
			/// </summary>
			public void AppendToXML(List<ZB.N1200.ELearning.BL.BO.AdvancedLevel> ListAdvancedLevel)
			{
				Component.XML.Element.Start("AdvancedLevelList");

				foreach (ZB.N1200.ELearning.BL.BO.AdvancedLevel curAdvancedLevel in ListAdvancedLevel)
				{
					Component.XML.Element.Start("AdvancedLevel");
					Component.XML.Element.Attribute<Nullable<long>>("ID", curAdvancedLevel.ID);
					Component.XML.Element.Attribute<string>("Name", curAdvancedLevel.Name);
					Component.XML.Element.Attribute<Nullable<int>>("Weight", curAdvancedLevel.Weight);
					Component.XML.Element.End();
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Writes evaluation sheets as Position elements inside EvaluationSheetList; each
			/// sheet's Weight is written under the name Order.
			/// </summary>
			public void AppendToXML(List<ZB.N1200.ELearning.BL.BO.EvaluationSheet> ListEvaluationSheet)
			{
				Component.XML.Element.Start("EvaluationSheetList");

				foreach (ZB.N1200.ELearning.BL.BO.EvaluationSheet curEvaluationSheet in ListEvaluationSheet)
				{
					Component.XML.Element.Start("Position");
					Component.XML.Element.Attribute<Nullable<long>>("ID", curEvaluationSheet.ID);
					Component.XML.Element.Attribute<string>("Name", curEvaluationSheet.Name);
					Component.XML.Element.Attribute<string>("Abbreviation", curEvaluationSheet.Abbreviation);
					Component.XML.Element.Attribute<Nullable<int>>("Order", curEvaluationSheet.Weight);
					Component.XML.Element.End();
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Writes each advanced level's count together with the total and that level's share,
			/// nested inside whichever element is currently open.
			/// </summary>
			private void AppendStatisticAdvancedLevelList(List<StatisticAdvancedLevel> ListStatisticAdvancedLevel)
			{
				Component.XML.Element.Start("AdvancedLevelList");

				// Null counts add 0 to the total, e.g. counts 2, null and 3 give Sum 5, which is
				// written on every AdvancedLevel element; an empty list gives 0 and no child
				// elements.
				int iSum = ListStatisticAdvancedLevel.Sum(x => x.Count ?? 0);

				foreach (StatisticAdvancedLevel curStatisticAdvancedLevel in ListStatisticAdvancedLevel)
				{
					Component.XML.Element.Start("AdvancedLevel");
					Component.XML.Element.Attribute<Nullable<int>>("Count", curStatisticAdvancedLevel.Count);
					Component.XML.Element.Attribute<int>("Sum", iSum);
					// The share comes from the PointPercent extension applied to this level's
					// count and the total computed above.
					Component.XML.Element.Attribute<int>("CountPercent", curStatisticAdvancedLevel.Count.PointPercent(iSum));
					Component.XML.Element.Attribute<Nullable<long>>("ID", curStatisticAdvancedLevel.ID);
					Component.XML.Element.Attribute<string>("Name", curStatisticAdvancedLevel.Name);
					Component.XML.Element.End();
				}

				Component.XML.Element.End();
			}

			/// <summary>
			/// Per-panel cache of class names by ID, including empty names for classes that were
			/// not found, so each ID is looked up at most once per panel.
			/// </summary>
			private Dictionary<Nullable<long>, string> _classNames = new Dictionary<Nullable<long>, string>();

			/// <summary>
			/// A null ID returns an empty string without a lookup or a cache entry.
			/// </summary>
			private string GetClassName(Nullable<long> ClassID)
			{
				if (!ClassID.HasValue)
				{
					return string.Empty;
				}

				if (!_classNames.ContainsKey(ClassID))
				{
					var curClass = Component.BLELearning.Class.RestoreById(ClassID);
					// A class that cannot be restored is cached as an empty name, so it is not
					// looked up again.
					_classNames.Add(ClassID, curClass != null ? curClass.Name : string.Empty);
				}

				return _classNames[ClassID];
			}

			/// <summary>
			/// Per-panel cache of evaluation sheet names, filled from the business layer's name
			/// cache.
			/// </summary>
			private Dictionary<Nullable<long>, string> _evaluationNames = new Dictionary<Nullable<long>, string>();

			/// <summary>
			/// Returns an empty string for a null ID; otherwise it stores the first name returned
			/// for the ID and reuses it.
			/// </summary>
			private string GetEvaluationName(Nullable<long> EvaluationSheetID)
			{
				if (EvaluationSheetID.HasValue)
				{
					if (!_evaluationNames.ContainsKey(EvaluationSheetID))
					{
						_evaluationNames.Add(EvaluationSheetID, Component.BLELearning.EvaluationSheet.Cache.RestoreName(EvaluationSheetID));
					}

					return _evaluationNames[EvaluationSheetID];
				}

				return string.Empty;
			}
		}

		/// <summary>
		/// Panel base for ranking areas; adds helpers that write a RankingStudentList of
		/// RankingStudent entries.
		/// </summary>
		public abstract class RankingPanel : StatsPanel
		{
			public RankingPanel(StatsBaseComponent BaseComponent) : base(BaseComponent)
			{ }

			/// <summary>
			/// Runs the student search through the business layer and writes the matches in the
			/// order returned.
			/// </summary>
			public void AppendRankingToXML(ZB.N1200.ELearning.BL.BO.Student.Search Search)
			{
				AppendRankingToXML(Component.BLELearning.Student.Restore(Search));
			}

			/// <summary>
			/// Each student goes through the shared AppendToXML with IsRanking true, so only the
			/// short ranking attributes are written.
			/// </summary>
			public void AppendRankingToXML(List<ZB.N1200.ELearning.BL.BO.Student> StudentList)
			{
				Component.XML.Element.Start("RankingStudentList");

				foreach (ZB.N1200.ELearning.BL.BO.Student Student in StudentList)
				{
					AppendToXML(Student, true);
				}

				Component.XML.Element.End();
			}
		}
	}
}
