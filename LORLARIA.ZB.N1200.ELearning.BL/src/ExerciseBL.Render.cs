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

                #region Exercise

                /// <summary>
                /// The exercise to solve (ExerciseOut) as the engine loads it. A student entering a
                /// competence course or case study has the competence part marked started.
                /// </summary>
                public System.Xml.XmlDocument Load(ContextParam ContextParam, bool IsUserAuthorized)
                {
                    System.Xml.XmlDocument XmlDocument = BLP.BLELearning.Exercise.Render.Load(ContextParam.ContextObjectID, ContextParam.Course, ContextParam.UnitOut, ContextParam.ExerciseOut, ContextParam.StatisticContextID, ContextParam.Mode, IsUserAuthorized);

                    if (IsUserAuthorized && ContextParam.Student != null && ContextParam.Competence != null)
                        BLP.Statistic.Student.CompetencePart.SaveLoad(ContextParam);

                    return XmlDocument;
                }

                /// <summary>
                /// The exercise checked against the learner's answers in the request; the engine
                /// records the check and leaves the points on the exercise (TmpPoints).
                /// </summary>
                public System.Xml.XmlDocument Check(ContextParam ContextParam, System.Xml.XmlNode ResponseNode, bool IsUserAuthorized)
                {
                    return BLP.BLELearning.Exercise.Render.Check(ContextParam.ContextObjectID, ContextParam.Course, ContextParam.UnitOut, ContextParam.ExerciseOut, ContextParam.StatisticContextID, ContextParam.Mode, ResponseNode, IsUserAuthorized);
                }

                /// <summary>
                /// The exercise with its correct answers filled in.
                /// </summary>
                public System.Xml.XmlDocument Resolve(ContextParam ContextParam, System.Xml.XmlNode ResponseNode, bool IsUserAuthorized)
                {
                    return BLP.BLELearning.Exercise.Render.Resolve(ContextParam.ContextObjectID, ContextParam.Course, ContextParam.UnitOut, ContextParam.ExerciseOut, ContextParam.StatisticContextID, ContextParam.Mode, ResponseNode, IsUserAuthorized);
                }

                /// <summary>
                /// An exercise of a finished course as the student last checked it.
                /// </summary>
                public System.Xml.XmlDocument History(ContextParam ContextParam)
                {
                    return BLP.BLELearning.Exercise.Render.History(ContextParam.ContextObjectID, ContextParam.Course, ContextParam.UnitOut, ContextParam.ExerciseOut, ContextParam.Mode);
                }

                #endregion

                #region Auxyliary pages

                /// <summary>
                /// The student opened another step than his valid one: the page with the way to it.
                /// </summary>
                public System.Xml.XmlDocument Redirect(ContextParam ContextParam)
                {
                    return AuxyliaryPage(ContextParam, Dictionary.AuxyliaryPagesType.Redirect, true);
                }

                /// <summary>
                /// The exercise was already checked or solved: the answer is refused.
                /// </summary>
                public System.Xml.XmlDocument Fraud(ContextParam ContextParam)
                {
                    return AuxyliaryPage(ContextParam, Dictionary.AuxyliaryPagesType.Fraud, false);
                }

                public System.Xml.XmlDocument Error(ContextParam ContextParam)
                {
                    return AuxyliaryPage(ContextParam, Dictionary.AuxyliaryPagesType.Error, false);
                }

                /// <summary>
                /// The competence part is not open to the student's class: the page with the way
                /// to his valid step.
                /// </summary>
                public System.Xml.XmlDocument NoAccess(ContextParam ContextParam)
                {
                    return AuxyliaryPage(ContextParam, Dictionary.AuxyliaryPagesType.NoAccess, true);
                }

                /// <summary>
                /// An exercise document that holds no exercise: the page type (exerciseType) and
                /// the course type, and the learner's valid step where the page shows the way.
                /// </summary>
                private System.Xml.XmlDocument AuxyliaryPage(ContextParam ContextParam, Dictionary.AuxyliaryPagesType Page, bool IsValidContext)
                {
                    System.Xml.XmlDocument XmlDocument = Gemini.Utility.XML.Document.New(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Exercise);

                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.ExerciseType, (int)Page);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.CourseType, (int)ContextParam.CourseType);

                    if (IsValidContext)
                        return ValidContext(ContextParam, XmlDocument);

                    return XmlDocument;
                }

                #endregion

                #region Breadcrumbs

                /// <summary>
                /// The buttons of the page (ContextParam.BreadcrumbsMenu: check, resolve, reload,
                /// next, previous, menu) and the identifiers the next call sends back.
                /// </summary>
                public System.Xml.XmlDocument BreadcrumbsMenu(ContextParam ContextParam, System.Xml.XmlDocument XmlDocument)
                {
                    ContextParam.Menu Menu = ContextParam.BreadcrumbsMenu;
                    System.Xml.XmlNode XmlNode = Gemini.Utility.XML.Node.Add(XmlDocument, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLNodes.Breadcrumbs_Menu, true);

                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.IsCheck, Menu.IsCheck ? 1 : 0);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.IsResolve, Menu.IsResolve ? 1 : 0);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.IsReload, Menu.IsReload ? 1 : 0);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.IsNext, Menu.IsNextExercise ? 1 : 0);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.IsPrev, Menu.IsPreviousExercise ? 1 : 0);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.IsMenu, Menu.IsMenu ? 1 : 0);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.ModeID, Menu.ModeID);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.CourseType, (int)ContextParam.CourseType);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.CourseID, ContextParam.Course.ID);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.UnitID, ContextParam.UnitOut.ID);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.ExerciseID, ContextParam.ExerciseOut.ID);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.ContextObjectID, ContextParam.ContextObjectID);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.Title, ContextParam.ExerciseOut.Title);

                    return XmlDocument;
                }

                /// <summary>
                /// Where the learner is in the course: the page number and the page count.
                /// </summary>
                public System.Xml.XmlDocument BreadcrumbsInfo(ContextParam ContextParam, System.Xml.XmlDocument XmlDocument)
                {
                    System.Xml.XmlNode XmlNode = Gemini.Utility.XML.Node.Add(XmlDocument, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLNodes.Breadcrumbs_Info, true);

                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PagePosition, ContextParam.PageNr);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PageCounter, ContextParam.PageCount);

                    return XmlDocument;
                }

                /// <summary>
                /// The exercises of the unit to jump between where navigation is free (a theory
                /// course, a user who is not a student); a student's run only goes forward, so he
                /// gets his page number and count alone.
                /// </summary>
                public System.Xml.XmlDocument BreadcrumbsNavigation(ContextParam ContextParam, System.Xml.XmlDocument XmlDocument)
                {
                    if (ContextParam.CourseType == Dictionary.Category.CourseType.CompetenceTheory || ContextParam.Group != Dictionary.GroupType.Student)
                        return BLP.BLELearning.Exercise.Render.Navigation(ContextParam.ContextObjectID, ContextParam.Course, ContextParam.UnitOut, ContextParam.ExerciseOut, ContextParam.Mode, XmlDocument);

                    return BreadcrumbsNavigation(XmlDocument, ContextParam.PageNr, ContextParam.PageCount);
                }

                /// <summary>
                /// The place in the history of a finished course: the position of the exercise
                /// among the ones the student did (0 on a page that is no exercise) and their count.
                /// </summary>
                public System.Xml.XmlDocument BreadcrumbsNavigation_History(ContextParam ContextParam, System.Xml.XmlDocument XmlDocument)
                {
                    int PageNr = 0;
                    int PageCount = BLP.BLELearning.Statistic.History.Count(BLP.Environment.User, ContextParam.ContextObjectID, ContextParam.Course);

                    if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.Normal)
                        PageNr = BLP.BLELearning.Statistic.History.CountPosition(BLP.Environment.User, ContextParam.ContextObjectID, ContextParam.Course, ContextParam.UnitOut, ContextParam.ExerciseOut);

                    return BreadcrumbsNavigation(XmlDocument, PageNr, PageCount);
                }

                private System.Xml.XmlDocument BreadcrumbsNavigation(System.Xml.XmlDocument XmlDocument, int PageNr, int PageCount)
                {
                    System.Xml.XmlNode XmlNode = Gemini.Utility.XML.Node.Add(XmlDocument, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLNodes.Breadcrumbs_Navigation, true);

                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PagePosition, PageNr);
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PageCounter, PageCount);

                    return XmlDocument;
                }

                #endregion
            }
        }
    }
}
