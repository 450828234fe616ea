namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public partial class ExerciseBL
        {
            public partial class RenderBL
            {
                public RenderBL(ZSBELearning BL) : base(BL) { }

                /// <summary>
                /// The summary page of a course: an exercise document holding the student's result
                /// of the course by its type (competence course, case study or knowledge test) and
                /// the learner's next step (ValidContext).
                /// </summary>
                public System.Xml.XmlDocument SummaryPage(ContextParam ContextParam)
                {
                    System.Xml.XmlDocument XmlDocument = Gemini.Utility.XML.Document.New(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Exercise);

                    switch (ContextParam.CourseType)
                    {
                        case Dictionary.Category.CourseType.CompetenceCourse:
                            XmlDocument = SummaryCompetenceCourse(ContextParam, XmlDocument);
                            break;
                        case Dictionary.Category.CourseType.Case:
                            XmlDocument = SummaryCase(ContextParam, XmlDocument);
                            break;
                        case Dictionary.Category.CourseType.KnowledgeTest:
                            XmlDocument = SummaryKnowledgeTest(ContextParam, XmlDocument);
                            break;
                    }

                    return ValidContext(ContextParam, XmlDocument);
                }
            }
        }
    }
}
