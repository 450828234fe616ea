/*
 * Builds XML fragments for an e-learning client and manages exercise avatar records. The render
 * methods take a ContextParam and an XmlDocument. They add score, salary, level and evaluation
 * sheet attributes to the document's root element, or to a ValidContext child node, and return the
 * same document. The avatar class picks a random stored avatar for an exercise type and event, or
 * falls back to configured defaults. It writes image, width and personalised text into an exercise
 * document, and its CRUD methods delegate to the DAL ExerciseAvatar object. DALRepozitory hands
 * out DAL objects created on first use, each bound to the plug-in given to its constructor.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL
{
    /// <summary>
    /// SpecializaceBusinessLogic
    /// </summary>
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        #region -- CebusinessLogicPlugins -> Exercise --
        #region  - BusinessLogicPlugIn main class -

        /// <summary>
        /// Obsahuje class a metody
        /// </summary>
        public partial class ExerciseBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {

            #region  -- CebusinessLogicPlugins -> Exercise --> Render --

            #region  - Contenter -

            /// <summary>
            /// Obsahuje class a metody
            /// </summary>
            public partial class RenderBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
            {
                #region - PRIVATE METHODS -

                /// <summary>
                /// Writes the student's competence part result onto the root element: weighted
                /// points, max points, percent, part and total salary, the names of the start and
                /// end advanced levels and evaluation sheets, and a -1/0/1 progress flag for each
                /// pair. When no competence part is restored for the context, the document comes
                /// back unchanged. Attributes go onto DocumentElement, so the caller must pass a
                /// document that already has a root.
                /// </summary>
                private System.Xml.XmlDocument SummaryCompetenceCourse(ContextParam ContextParam, System.Xml.XmlDocument XmlDocument)
                {
                    // The competence part is looked up from the whole context through the
                    // statistic layer; a null result skips every attribute below.
                    LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart CompetencePart = this.BLP.Statistic.Student.CompetencePart.Restore(ContextParam);
                  
                    if (CompetencePart != null)
                    {
                        // Points use the weight-adjusted score, and the percent is computed from
                        // the same pair by the shared PointPercent helper, so points, max and
                        // percent agree with each other.
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.Points, CompetencePart.CompetencePointsByWeight);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PointsMax, CompetencePart.CompetenceMaxPoints);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PointsPercent, this.BLP.Utility.PointPercent(CompetencePart.CompetencePointsByWeight, CompetencePart.CompetenceMaxPoints));

                        // Both salaries are cast to int before writing, so any fractional part is
                        // dropped; salaryTotal is taken from the student in the context, not from
                        // this competence part.
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "salary", (int)CompetencePart.Salary.Value);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "salaryTotal", (int)ContextParam.Student.Salary.Value);

                        // Either ID may resolve to no level; each restored level is checked on its
                        // own, so a missing start level still lets the end name be written.
                        BO.AdvancedLevel AdvancedLevel_Start = this.BLP.AdvancedLevel.Restore(CompetencePart.AdvancedLevelID_Start);
                        BO.AdvancedLevel AdvancedLevel_End = this.BLP.AdvancedLevel.Restore(CompetencePart.AdvancedLevelID_End);

                        if (AdvancedLevel_Start != null)
                        {
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "advancedLevelStart", AdvancedLevel_Start.Name);
                        }
                        if (AdvancedLevel_End != null)
                        {
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "advancedLevelEnd", AdvancedLevel_End.Name);
                        }

                        // Progress stays 0 when either level is missing, a weight is null or the
                        // weights are equal. It becomes -1 when the start weight is higher and 1
                        // when it is lower. Example: start weight 3 and end weight 5 give 1; start
                        // 5 and end 3 give -1; 4 and 4 give 0. The two conditions exclude each
                        // other, so at most one assignment runs.
                        int advancedLevelProgress = 0;
                        if (AdvancedLevel_Start != null && AdvancedLevel_End != null && AdvancedLevel_Start.Weight > AdvancedLevel_End.Weight && AdvancedLevel_Start.Weight != null && AdvancedLevel_End.Weight != null)
                        {
                            advancedLevelProgress = -1;
                        }
                        if (AdvancedLevel_Start != null && AdvancedLevel_End != null && AdvancedLevel_Start.Weight < AdvancedLevel_End.Weight && AdvancedLevel_Start.Weight != null && AdvancedLevel_End.Weight != null)
                        {
                            advancedLevelProgress = 1;
                        }

                        // The progress attribute is written even when both levels are missing, so
                        // a found competence part always yields 0, -1 or 1 here.
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "advancedLevelProgress", advancedLevelProgress);

                        // Evaluation sheets follow the same pattern as advanced levels: a name for
                        // each sheet that is found, then a progress flag from comparing their
                        // weights.
                        BO.EvaluationSheet EvaluationSheet_Start = this.BLP.EvaluationSheet.Restore(CompetencePart.EvaluationSheetID_Start);
                        BO.EvaluationSheet EvaluationSheet_End = this.BLP.EvaluationSheet.Restore(CompetencePart.EvaluationSheetID_End);

                        if (EvaluationSheet_Start != null)
                        {
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "evaluationSheetStart", EvaluationSheet_Start.Name);
                        }
                        if (EvaluationSheet_End != null)
                        {
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "evaluationSheetEnd", EvaluationSheet_End.Name);
                        }

                        // Same rule as advancedLevelProgress: -1 when the start sheet weight
                        // exceeds the end weight, 1 when it is below, otherwise 0, including
                        // missing sheets or null weights.
                        int evaluationSheetProgress = 0;
                        if (EvaluationSheet_Start != null && EvaluationSheet_End != null && EvaluationSheet_Start.Weight > EvaluationSheet_End.Weight && EvaluationSheet_Start.Weight != null && EvaluationSheet_End.Weight != null)
                        {
                            evaluationSheetProgress = -1;
                        }
                        if (EvaluationSheet_Start != null && EvaluationSheet_End != null && EvaluationSheet_Start.Weight < EvaluationSheet_End.Weight && EvaluationSheet_Start.Weight != null && EvaluationSheet_End.Weight != null)
                        {
                            evaluationSheetProgress = 1;
                        }

                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "evaluationSheetProgress", evaluationSheetProgress);

                    }



                    // The returned object is the document that was passed in, modified in place.
                    return XmlDocument;
                }

                /// <summary>
                /// Writes case-study points, max points and their percent onto the root element for
                /// the context's competence part; nothing is added when no part is found. It uses
                /// the same attribute names as SummaryCompetenceCourse, so the client reads both
                /// summaries the same way, but here the points are the case-study values rather
                /// than the weighted competence values.
                /// </summary>
                private System.Xml.XmlDocument SummaryCase(ContextParam ContextParam, System.Xml.XmlDocument XmlDocument)
                {
                    LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart CompetencePart = this.BLP.Statistic.Student.CompetencePart.Restore(ContextParam);

                    if (CompetencePart != null)
                    {
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.Points, CompetencePart.CaseStudyPoints);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PointsMax, CompetencePart.CaseStudyMaxPoints);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PointsPercent, this.BLP.Utility.PointPercent(CompetencePart.CaseStudyPoints, CompetencePart.CaseStudyMaxPoints));
                    }

                    return XmlDocument;
                }

                /// <summary>
                /// Chooses between the student's start and end knowledge test scores. It compares
                /// the context course with the course ID configured for the starting knowledge
                /// test. A match writes the start points, max, percent and start=1; any other
                /// course writes the end values and start=0. The advanced level stored for the
                /// chosen test is then restored, and its name is added when found. The percent here
                /// comes straight from the student record, not from PointPercent.
                /// </summary>
                private System.Xml.XmlDocument SummaryKnowledgeTest(ContextParam ContextParam, System.Xml.XmlDocument XmlDocument)
                {
                    LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel AdvancedLevel = null;
                    // The configured course ID is read from the variable repository, in the
                    // plug-in client scope, on every call.
                    if (this.BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.StartKnowledgeTest.CourseID, Dictionary.Clients.PlugIn) == ContextParam.Course.ID)
                    {
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.Points, ContextParam.Student.KnowledgeTestStartPoints);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PointsMax, ContextParam.Student.KnowledgeTestStartMaxPoints);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PointsPercent, ContextParam.Student.KnowledgeTestStartPointsPercent);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "start", 1);
                        AdvancedLevel = this.BLP.AdvancedLevel.Restore(ContextParam.Student.KnowledgeTestStartAdvancedLevelID);
                    }
                    else
                    {
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.Points, ContextParam.Student.KnowledgeTestEndPoints);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PointsMax, ContextParam.Student.KnowledgeTestEndMaxPoints);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, LORLARIA.GM.N610.ELearning.BL.Dictionary.AjaxCommunication.XMLAttributes.PointsPercent, ContextParam.Student.KnowledgeTestEndPointsPercent);
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "start", 0);
                        AdvancedLevel = this.BLP.AdvancedLevel.Restore(ContextParam.Student.KnowledgeTestEndAdvancedLevelID);
                    }

                    // An unknown or null level ID only leaves out the advancedLevel attribute; the
                    // points written above stay in place.
                    if (AdvancedLevel != null)
                    {
                        Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlDocument.DocumentElement, "advancedLevel", AdvancedLevel.Name);
                    }

                    return XmlDocument;
                }

                /// <summary>
                /// Adds a ValidContext node built from ContextParam.ValidContext; nothing is added
                /// when that is null or its course type is Undefined. Competence courses and cases
                /// carry part, competence, context and course IDs with coursetype 2 or 1. Other
                /// course types are matched by context object ID against four configured test
                /// contexts and coded 10 to 13.
                /// </summary>
                private System.Xml.XmlDocument ValidContext(ContextParam ContextParam, System.Xml.XmlDocument XmlDocument)
                {
                    if (ContextParam.ValidContext != null && ContextParam.ValidContext.CourseType != Dictionary.Category.CourseType.Undefined)
                    {
                        System.Xml.XmlNode XmlNode = Gemini.Utility.XML.Node.Add(XmlDocument, "ValidContext", true);

                        // For these two course types the code reads ValidContext.CompetencePart
                        // without a null check, so the caller must supply it.
                        if (ContextParam.ValidContext.CourseType == Dictionary.Category.CourseType.CompetenceCourse || ContextParam.ValidContext.CourseType == Dictionary.Category.CourseType.Case)
                        {
                            // For course and case contexts, start is always "0" and pt always "3";
                            // both are written as strings, while coursetype below is written as a
                            // number.
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "start", "0");
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "pt", "3");
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "partid", ContextParam.ValidContext.CompetencePart.ID);
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "competenceid", ContextParam.ValidContext.CompetencePart.CompetenceID);
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "contextid", ContextParam.ValidContext.ContextObjectID);
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "courseid", ContextParam.ValidContext.Course.ID);

                            // Only the two course types let in by the condition above reach this
                            // switch, so exactly one coursetype is written: 2 for a competence
                            // course, 1 for a case.
                            switch (ContextParam.ValidContext.CourseType)
                            {
                                case Dictionary.Category.CourseType.CompetenceCourse:
                                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "coursetype", 2);
                                    break;

                                case Dictionary.Category.CourseType.Case:
                                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "coursetype", 1);
                                    break;
                            }
                        }
                        else
                        {
                            // Test contexts are found by comparing the context object ID with
                            // configured constants in a fixed order; only the first match writes
                            // start and coursetype. Start knowledge test gives start "1" with
                            // coursetype 10. Start advanced test gives 11, end knowledge test 12
                            // and end advanced test 13, each with start "0". When none match, the
                            // node gets no start or coursetype, only the three attributes below.
                            if (ContextParam.ValidContext.ContextObjectID == Dictionary.Config.Tests.StartKnowledgeTest.ContextObjectID)
                            {
                                Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "start", "1");
                                Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "coursetype", 10);

                            }
                            else if (ContextParam.ValidContext.ContextObjectID == Dictionary.Config.Tests.StartAdvancedTest.ContextObjectID)
                            {
                                Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "start", "0");
                                Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "coursetype", 11);
                            }
                            else if (ContextParam.ValidContext.ContextObjectID == Dictionary.Config.Tests.EndKnowledgeTest.ContextObjectID)
                            {
                                Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "start", "0");
                                Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "coursetype", 12);
                            }
                            else if (ContextParam.ValidContext.ContextObjectID == Dictionary.Config.Tests.EndAdvancedTest.ContextObjectID)
                            {
                                Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "start", "0");
                                Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "coursetype", 13);
                            }

                            // These three attributes are added for every non-course context,
                            // matched or not; ValidContext.Course must be set because its ID is
                            // read.
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "pt", "3");
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "contextid", ContextParam.ValidContext.ContextObjectID);
                            Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, "courseid", ContextParam.ValidContext.Course.ID);
                        }

                    }

                    return XmlDocument;
                }

                #endregion
            }

            #endregion

            #endregion
        }

        #endregion

        #region - BusinessLogicPlugIn submodule class -

        /// <summary>
        /// Pro standardizaci zde CRUDS metody pro tabulku gemini_Avatar
        /// </summary>
        public class AvatarBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            /// <summary>
            /// AvatarBL
            /// </summary>
            /// <param name="BL">ZSBELearning</param>
            public AvatarBL(ZSBELearning BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Delete
            /// </summary>
            /// <returns>Gemini.Core.BL.Base.MethodResult</returns>
            public Gemini.Core.BL.Base.MethodResult Delete()
            {
                // Calls the DAL's parameterless Delete. Any exception is caught and stored in the
                // returned MethodResult instead of propagating, so callers must inspect the
                // result.
                Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult();

                try
                {
                    this.BLP.DAL.ExerciseAvatar.Delete();
                }
                catch (System.Exception Exc)
                {
                    MethodResult.Add(Exc);
                }

                return MethodResult;
            }

            /// <summary>
            /// Get
            /// </summary>
            /// <param name="Exercise">LORLARIA.GM.N610.ELearning.BL.BO.Exercise</param>
            /// <param name="XmlExercise">System.Xml.XmlDocument</param>
            /// <param name="Event">LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType</param>
            /// <returns>System.Xml.XmlDocument</returns>
            public System.Xml.XmlDocument Get(LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise, System.Xml.XmlDocument XmlExercise, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType Event)
            {
                // A null exercise returns the document unchanged. Otherwise a random stored avatar
                // for the exercise type and event is preferred, and the configured defaults for
                // the event are used only when none is found. The avatar node gets the image URL,
                // an optional configured width and, when there is text, the text with its
                // placeholders filled in.
                if (Exercise != null)
                {
                    // Empty strings stand for "no avatar": when neither the stored avatar nor the
                    // defaults give a URL, no node is added.
                    string ImageURL = string.Empty; // pokud se nenajde
                    string Text = string.Empty;
                    int? Width = null;

                    // The defaults are consulted only when no stored avatar exists. A stored
                    // avatar with an empty image URL produces no node at all, and one with empty
                    // text produces a node without text; neither falls back to the configured
                    // defaults.
                    BO.ExerciseAvatar ExerciseAvatar = this.BLP.Avatar.RestoreRandom(Exercise.Type, Event);
                    if (ExerciseAvatar != null)
                    {
                        ImageURL = ExerciseAvatar.ImageFileURL;
                        Text = ExerciseAvatar.Text;
                    }
                    else
                    {
                        ImageURL = GetDefaultURL(Event);
                        Text = GetDefaultText(Event);
                    }

                    // Text is only ever written inside the avatar node, so text without an image
                    // URL is dropped.
                    if (!string.IsNullOrEmpty(ImageURL))
                    {
                        System.Xml.XmlNode XmlNode = Gemini.Utility.XML.Node.Add(XmlExercise, Dictionary.XMLNodes.Avatar, true);
                        Gemini.Utility.XML.Attribute.Add(XmlExercise, XmlNode, GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.ImageURL, ImageURL);

                        // Width comes from plug-in configuration and is the same for every avatar;
                        // when the repository returns null, no width attribute is written.
                        Width = this.BLP.RBL.VariableRepository.GetInt(Dictionary.Config.Avatar.Width, Dictionary.Clients.PlugIn);
                        if (Width != null)
                        {
                            Gemini.Utility.XML.Attribute.Add(XmlExercise, XmlNode, GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.Width, Width);
                        }

                        if (!string.IsNullOrEmpty(Text))
                        {
                            // The user placeholder is replaced for every event with the current
                            // user's display nickname.
                            Text = Text.Replace(Dictionary.Avatar.User, this.BLP.Environment.User.DisplayNickname);

                            // Point placeholders are filled only on Check; for Load or Solution
                            // any point tokens stay in the text. Each value is substituted only
                            // when non-null, otherwise its token is left as is. MaxPoint is
                            // replaced before Point; if the Point token occurred inside the
                            // MaxPoint token, reversing the order would change the result.
                            if (Event == GM.N610.ELearning.BL.Dictionary.Exercise.EventType.Check)
                            {
                                if (Exercise.MaxPoints != null)
                                {
                                    Text = Text.Replace(Dictionary.Avatar.MaxPoint, Exercise.MaxPoints.ToString());
                                }
                                if (Exercise.TmpPoints != null)
                                {
                                    Text = Text.Replace(Dictionary.Avatar.Point, Exercise.TmpPoints.ToString());
                                }
                            }

                            // The text is stored as CDATA, so markup characters in the configured
                            // text or in the nickname need no escaping in the XML.
                            Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, XmlNode, Text);
                        }
                    }
                }

                return XmlExercise;

            }

            /// <summary>
            /// Maps the event to the configured default image URL: Load, Check and Solution each
            /// read their own setting, with Solution using the Resolve keys. Any other event
            /// returns an empty string, which makes Get skip the avatar.
            /// </summary>
            private string GetDefaultURL(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType Event)
            {
                string ImageURL = string.Empty;

                switch (Event)
                {
                    case GM.N610.ELearning.BL.Dictionary.Exercise.EventType.Load:
                        ImageURL = this.BLP.RBL.VariableRepository.GetString(Dictionary.Config.Avatar.Load.ImageURL, Dictionary.Clients.PlugIn);
                        break;

                    case GM.N610.ELearning.BL.Dictionary.Exercise.EventType.Check:
                        ImageURL = this.BLP.RBL.VariableRepository.GetString(Dictionary.Config.Avatar.Check.ImageURL, Dictionary.Clients.PlugIn);
                        break;

                    case GM.N610.ELearning.BL.Dictionary.Exercise.EventType.Solution:
                        ImageURL = this.BLP.RBL.VariableRepository.GetString(Dictionary.Config.Avatar.Resolve.ImageURL, Dictionary.Clients.PlugIn);
                        break;
                }

                return ImageURL;
            }

            /// <summary>
            /// Same mapping as GetDefaultURL, but for the default text settings; unmatched events
            /// give an empty string, so no text is written.
            /// </summary>
            private string GetDefaultText(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType Event)
            {
                string Text = string.Empty;

                switch (Event)
                {
                    case GM.N610.ELearning.BL.Dictionary.Exercise.EventType.Load:
                        Text = this.BLP.RBL.VariableRepository.GetString(Dictionary.Config.Avatar.Load.Text, Dictionary.Clients.PlugIn);
                        break;

                    case GM.N610.ELearning.BL.Dictionary.Exercise.EventType.Check:
                        Text = this.BLP.RBL.VariableRepository.GetString(Dictionary.Config.Avatar.Check.Text, Dictionary.Clients.PlugIn);
                        break;

                    case GM.N610.ELearning.BL.Dictionary.Exercise.EventType.Solution:
                        Text = this.BLP.RBL.VariableRepository.GetString(Dictionary.Config.Avatar.Resolve.Text, Dictionary.Clients.PlugIn);
                        break;
                }

                return Text;
            }

            #region - CRUDS metody pro tabulku gemini_AVATAR -

            /// <summary>
            /// Restore
            /// </summary>
            /// <returns>LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar</returns>
            public System.Collections.Generic.List<LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar> Restore()
            {
                // The search object is passed with no criteria set here, so the result is whatever
                // the DAL returns for an empty search.
                BO.ExerciseAvatar.Search BOSearch = new BO.ExerciseAvatar.Search();
                return this.BLP.DAL.ExerciseAvatar.Restore(BOSearch);
            }

            /// <summary>
            /// Restore
            /// </summary>
            /// <param name="BO">
            /// <para>Gemini.Core.BL.Interface.BO.IBaseUnique(Of Long)</para>
            /// </param>
            /// <returns>LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar</returns>
            public LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
            {
                // Returns null without a DAL call when the object or its ID is null; otherwise the
                // avatar is loaded by that ID.
                LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar RetVal = null;
                if (BO != null)
                {
                    if (BO.ID != null)
                    {
                        RetVal = this.BLP.DAL.ExerciseAvatar.Restore(BO.ID);
                    }
                }
                return RetVal;
            }
            /// <summary>
            /// Restore
            /// </summary>
            /// <param name="ID">
            /// Long
            /// </param>
            /// <returns>LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar</returns>
            public LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar Restore(long? ID)
            {
                // Same guard as the overload above: a null ID returns null and skips the DAL.
                BO.ExerciseAvatar RetVal = null;
                if (ID != null)
                {
                    RetVal = this.BLP.DAL.ExerciseAvatar.Restore(ID);
                }
                return RetVal;
            }

            /// <summary>
            /// RestoreRandom
            /// </summary>
            /// <param name="ExerciseType">LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types</param>
            /// <param name="EventType">LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType</param>
            /// <returns>LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar</returns>
            public LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar RestoreRandom(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types ExerciseType, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType EventType)
            {
                // The enum values are cast to int to fill the numeric type and event ID filters.
                // Get treats a null result from this lookup as "no stored avatar" and then uses
                // the defaults.
                BO.ExerciseAvatar.Search BOSearch = new BO.ExerciseAvatar.Search();
                BOSearch.ExerciseTypeID = (int)ExerciseType;
                BOSearch.ExerciseEventID = (int)EventType;

                return this.BLP.DAL.ExerciseAvatar.RestoreRandom(BOSearch);
            }

            /// <summary>
            /// Save
            /// </summary>
            /// <param name="ExerciseAvatar">ExerciseAvatar</param>
            /// <returns>Gemini.Core.BL.Base.MethodResult</returns>
            public Gemini.Core.BL.Base.MethodResult Save(BO.ExerciseAvatar ExerciseAvatar)
            {
                // A null avatar fails without touching the DAL. A set ID means an existing record,
                // which is updated; a null ID means a new record, which is created. Success is the
                // boolean the DAL returns, and exceptions are not caught here, unlike Delete and
                // Remove.
                Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult();

                if (ExerciseAvatar == null)
                {
                    MethodResult.SetSuccess = false;
                }
                else
                {
                    if (ExerciseAvatar.ID != null)
                    {
                        MethodResult.SetSuccess = this.BLP.DAL.ExerciseAvatar.Update(ExerciseAvatar);
                    }
                    else
                    {
                        MethodResult.SetSuccess = this.BLP.DAL.ExerciseAvatar.Create(ExerciseAvatar);
                    }
                }

                return MethodResult;
            }

            /// <summary>
            /// Remove
            /// </summary>
            /// <param name="ExerciseAvatar">BO.ExerciseAvatar</param>
            /// <returns>Gemini.Core.BL.Base.MethodResult</returns>
            public Gemini.Core.BL.Base.MethodResult Remove(BO.ExerciseAvatar ExerciseAvatar)
            {
                // A null avatar returns the MethodResult as newly constructed. Otherwise the DAL's
                // result sets success, and any exception is stored in the result rather than
                // thrown.
                Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult();

                if (ExerciseAvatar != null)
                {
                    try
                    {
                        MethodResult.SetSuccess = this.BLP.DAL.ExerciseAvatar.Remove(ExerciseAvatar);
                    }
                    catch (System.Exception Exc)
                    {
                        MethodResult.Add(Exc);
                    }
                }

                return MethodResult;
            }

            /// <summary>
            /// Create
            /// </summary>
            /// <param name="ExerciseType">LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types</param>
            /// <param name="EventType">LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType</param>
            /// <returns>LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar</returns>
            public BO.ExerciseAvatar Create(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types ExerciseType, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType EventType)
            {
                // Gets a fresh object from the DAL, sets the event and exercise type IDs, then
                // persists it. The boolean from Create is not read, so the object is returned
                // whatever Create reports.
                BO.ExerciseAvatar ExerciseAvatar = this.BLP.DAL.ExerciseAvatar.New();
                ExerciseAvatar.ExerciseEventID = (int)EventType;
                ExerciseAvatar.ExerciseTypeID = (int)ExerciseType;

                this.BLP.DAL.ExerciseAvatar.Create(ExerciseAvatar);

                return ExerciseAvatar;
            }

            #endregion
        }

        #endregion
        #endregion

        #region -- DALRepozitory --

        internal partial class DALRepozitory
        {
            /// <summary>
            /// The plug-in handed to every DAL object this repository creates, so they all share
            /// the same business logic context.
            /// </summary>
            protected Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;

            /// <summary>
            /// Backing fields for the lazily created DAL objects; each stays null until its
            /// property is first read.
            /// </summary>
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.ExerciseAvatar _dalExerciseAvatar;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.SchoolYear _dalSchoolYear;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.Class _dalClass;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Class _dalClassView;

            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Unit _dalUnitView;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Exercise _dalExerciseView;

            private LORLARIA.ZB.N1200.ELearning.BL.DAL.Competence _dalCompetence;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Competence _dalCompetenceView;

            private LORLARIA.ZB.N1200.ELearning.BL.DAL.CompetencePart _dalCompetencePart;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.CompetencePart _dalCompetencePartView;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.CompetencePart_Class _dalCompetencePart_Class;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.CompetencePart_Class _dalCompetencePart_ClassView;

            private LORLARIA.ZB.N1200.ELearning.BL.DAL.Instructor _dalInstructor;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Instructor _dalInstructorView;

            private LORLARIA.ZB.N1200.ELearning.BL.DAL.School _dalSchool;

            private LORLARIA.ZB.N1200.ELearning.BL.DAL.Student _dalStudent;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Student _dalStudentView;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.StudentDoc _dalStudentDoc;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.AdvancedLevel _dalAdvancedLevel;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.EvaluationSheet _dalEvaluationSheet;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.EvaluationSheet _dalEvaluationSheetView;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.EvaluationSheet_Class _dalEvaluationSheet_Class;

            private LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_Competence _dalStudent_Competence;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_CompetencePart _dalStudent_CompetencePart;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_CompetencePart_Solution _dalStudent_CompetencePart_Solution;

            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.StatisticAdvancedLevel _dalAdvancedLevelStatisticView;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.StatisticStudent _dalStudentStatisticView;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.StatisticCompetence _dalCompetenceStatisticView;
            private LORLARIA.ZB.N1200.ELearning.BL.DAL.View.StatisticCompetencePart _dalCompetencePartStatisticView;

            /// <summary>
            /// Only stores the plug-in; no DAL object is created until its property is accessed.
            /// </summary>
            protected internal DALRepozitory(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            /// <summary>
            /// Each property below builds its DAL object on first read and returns the same
            /// instance afterwards. Repeated calls such as DAL.ExerciseAvatar.Restore and
            /// DAL.ExerciseAvatar.Create therefore reuse one object.
            /// </summary>
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.StatisticCompetencePart CompetencePartStatisticView
            {
                get
                {
                    if (_dalCompetencePartStatisticView == null)
                    {
                        _dalCompetencePartStatisticView = new ELearning.BL.DAL.View.StatisticCompetencePart(_businessLogicPlugIn);
                    }
                    return _dalCompetencePartStatisticView;
                }
            }
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.StatisticCompetence CompetenceStatisticView
            {
                get
                {
                    if (_dalCompetenceStatisticView == null)
                    {
                        _dalCompetenceStatisticView = new ELearning.BL.DAL.View.StatisticCompetence(_businessLogicPlugIn);
                    }
                    return _dalCompetenceStatisticView;
                }
            }
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.StatisticStudent StudentStatisticView
            {
                get
                {
                    if (_dalStudentStatisticView == null)
                    {
                        _dalStudentStatisticView = new ELearning.BL.DAL.View.StatisticStudent(_businessLogicPlugIn);
                    }
                    return _dalStudentStatisticView;
                }
            }
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.StatisticAdvancedLevel AdvancedLevelStatisticView
            {
                get
                {
                    if (_dalAdvancedLevelStatisticView == null)
                    {
                        _dalAdvancedLevelStatisticView = new ELearning.BL.DAL.View.StatisticAdvancedLevel(_businessLogicPlugIn);
                    }
                    return _dalAdvancedLevelStatisticView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.SchoolYear SchoolYear
            {
                get
                {
                    if (_dalSchoolYear == null)
                    {
                        _dalSchoolYear = new ELearning.BL.DAL.SchoolYear(_businessLogicPlugIn);
                    }
                    return _dalSchoolYear;
                }
            }
            /// <summary>
            /// Every AvatarBL data method goes through this accessor, so they all share the one
            /// cached ExerciseAvatar DAL instance.
            /// </summary>
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.ExerciseAvatar ExerciseAvatar
            {
                get
                {
                    if (_dalExerciseAvatar == null)
                    {
                        _dalExerciseAvatar = new ELearning.BL.DAL.ExerciseAvatar(_businessLogicPlugIn);
                    }
                    return _dalExerciseAvatar;
                }
            }
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.AdvancedLevel AdvancedLevel
            {
                get
                {
                    if (_dalAdvancedLevel == null)
                    {
                        _dalAdvancedLevel = new ELearning.BL.DAL.AdvancedLevel(_businessLogicPlugIn);
                    }
                    return _dalAdvancedLevel;
                }
            }
            /// <summary>
            /// The level and evaluation sheet accessors follow the same create-once pattern, each
            /// passing the stored plug-in to the DAL constructor.
            /// </summary>
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.EvaluationSheet EvaluationSheet
            {
                get
                {
                    if (_dalEvaluationSheet == null)
                    {
                        _dalEvaluationSheet = new ELearning.BL.DAL.EvaluationSheet(_businessLogicPlugIn);
                    }
                    return _dalEvaluationSheet;
                }
            }
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.EvaluationSheet EvaluationSheetView
            {
                get
                {
                    if (_dalEvaluationSheetView == null)
                    {
                        _dalEvaluationSheetView = new ELearning.BL.DAL.View.EvaluationSheet(_businessLogicPlugIn);
                    }
                    return _dalEvaluationSheetView;
                }
            }
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.EvaluationSheet_Class EvaluationSheet_Class
            {
                get
                {
                    if (_dalEvaluationSheet_Class == null)
                    {
                        _dalEvaluationSheet_Class = new ELearning.BL.DAL.EvaluationSheet_Class(_businessLogicPlugIn);
                    }
                    return _dalEvaluationSheet_Class;
                }
            }
        }
        #endregion
    }
}
