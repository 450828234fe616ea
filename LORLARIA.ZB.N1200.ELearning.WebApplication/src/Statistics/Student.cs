/*
 * Builds the student statistics view by mapping each area type to a panel that writes the current
 * student's data into the component's XML. The constructor registers the panels; the three ranking
 * panels append the student, then a class-wide student search that differs only in sort order,
 * while the two competence panels append the student together with competence statistics, advanced
 * levels and evaluation sheets. Every panel's Load does nothing when the component has no student,
 * and every Save returns true without persisting anything.
 */
using System.Collections.Generic;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication.Statistics
{
    public class Student: StatsBaseComponent
    {
        public Student(IWebPageComponentParam WebPageComponentParam) 
            : base(WebPageComponentParam)
        {
            // None and NotLoaded get their own CompetencePanel instances, so those area types
            // render the same competence view as StudentCompetencePanel.
            Register(AreaType.None, new CompetencePanel(this));
            Register(AreaType.NotLoaded, new CompetencePanel(this));
            Register(AreaType.StudentCompetencePanel, new CompetencePanel(this));
            Register(AreaType.StudentCompetencePartPanel, new CompetencePartPanel(this));

            // The three ranking panels share one pattern and differ only in the SortOrder they
            // set; Ranking3 also appends the evaluation sheets.
            Register(AreaType.StudentRanking1Panel, new Ranking1Panel(this));
            Register(AreaType.StudentRanking2Panel, new Ranking2Panel(this));
            Register(AreaType.StudentRanking3Panel, new Ranking3Panel(this));

        }

        #region Student Ranking3Panel

        protected class Ranking3Panel : RankingPanel
        {
            public Ranking3Panel(StatsBaseComponent Component)
                : base(Component)
            {
            }

            public override void Load()
            {
                if (Component.Student != null)
                {
                    // The student is appended before the ranking, so the ranking output follows
                    // the student's own data and the evaluation sheets.
                    Component.AppendToXML(Component.Student);
                    AppendToXML(Component.BLELearning.EvaluationSheet.Restore());

                    BL.BO.Student.Search Search = new BL.BO.Student.Search();
                    // The ranking is limited to the current student's class, taken from the loaded
                    // student rather than from the request.
                    Search.ClassID = Component.Student.ClassID;
                    Search.SortOrder = BL.BO.Student.Search.SortOrderType.EvaluationSum;
                    AppendRankingToXML(Search);

                }
            }

            /// <summary>
            /// Nothing is written back, so returning true reports success for any save request on
            /// this read-only panel.
            /// </summary>
            public override bool Save()
            {
                return true;
            }
        }

        #endregion Student Ranking3Panel

        #region Student Ranking2Panel

        protected class Ranking2Panel : RankingPanel 
        {
            public Ranking2Panel(StatsBaseComponent Component)
                : base(Component)
            {
            }

            public override void Load()
            {
                if (Component.Student != null)
                {
                    Component.AppendToXML(Component.Student);
                    BL.BO.Student.Search Search = new BL.BO.Student.Search();
                    Search.ClassID = Component.Student.ClassID;
                    // Same class-scoped search as the other ranking panels, ordered by
                    // ProblemsUsed instead of EvaluationSum.
                    Search.SortOrder = BL.BO.Student.Search.SortOrderType.ProblemsUsed;
                    AppendRankingToXML(Search);

                }
            }

            public override bool Save()
            {
                return true;
            }
        }

        #endregion Student Ranking2Panel

        #region Student Ranking1Panel

        protected class Ranking1Panel : RankingPanel
        {
            public Ranking1Panel(StatsBaseComponent Component)
                : base(Component)
            {
            }

            public override void Load()
            {
                if (Component.Student != null)
                {
                    Component.AppendToXML(Component.Student);

                    BL.BO.Student.Search Search = new BL.BO.Student.Search();
                    Search.ClassID = Component.Student.ClassID;
                    // Ordered by SinceVisited; no evaluation sheets are appended here, unlike
                    // Ranking3Panel.
                    Search.SortOrder = BL.BO.Student.Search.SortOrderType.SinceVisited;
                    AppendRankingToXML(Search);

                }
            }

            public override bool Save()
            {
                return true;
            }
        }

        #endregion Student Ranking1Panel

        #region Student CompetencePartPanel

        protected class CompetencePartPanel : StatsPanel
        {
            public CompetencePartPanel(StatsBaseComponent Component)
                : base(Component)
            {
            }

            public override void Load()
            {
                if (Component.Student != null)
                {
                    // Without a CompetenceID this panel appends nothing at all, not even the
                    // student, even though a student is loaded.
                    if (CompetenceID.HasValue)
                    {
                        Component.AppendToXML(Component.Student);
                        // The student is also passed as a one-element list to the panel's list
                        // overload of AppendToXML, besides the component-level append above.
                        List<BL.BO.Student> StudentList = new List<BL.BO.Student>();
                        StudentList.Add(Component.Student);
                        AppendToXML(StudentList);

                        // Both statistic restores are filtered by CompetenceID, so the output
                        // covers only the selected competence and its parts.
                        AppendToXML(Component.Student, Component.BLELearning.Statistic.CompetenceStatistic.Restore(Component.Student, CompetenceID));
                        AppendToXML(Component.Student, Component.BLELearning.Statistic.CompetencePartStatistic.Restore(Component.Student, CompetenceID));
                        AppendToXML(Component.BLELearning.AdvancedLevel.Restore());
                        AppendToXML(Component.BLELearning.EvaluationSheet.Restore());

                    }
                }
            }

            public override bool Save()
            {
                return true;
            }
        }

        #endregion Student CompetencePartPanel

        #region Student CompetencePanel

        protected class CompetencePanel : StatsPanel
        {
            public CompetencePanel(StatsBaseComponent Component)
                : base(Component)
            {
            }

            public override void Load()
            {
                if (Component.Student != null)
                {
                    Component.AppendToXML(Component.Student);
                    List<BL.BO.Student> StudentList = new List<BL.BO.Student>();
                    StudentList.Add(Component.Student);
                    AppendToXML(StudentList);
                    // Unlike CompetencePartPanel, the competence statistic is restored with the
                    // student alone and no CompetenceID, and no part statistics are appended.
                    AppendToXML(Component.Student, Component.BLELearning.Statistic.CompetenceStatistic.Restore(Component.Student));
                    AppendToXML(Component.BLELearning.AdvancedLevel.Restore());
                    AppendToXML(Component.BLELearning.EvaluationSheet.Restore());
                }
            }

            public override bool Save()
            {
                return true;
            }
        }

        #endregion Student CompetencePanel
    }
}
