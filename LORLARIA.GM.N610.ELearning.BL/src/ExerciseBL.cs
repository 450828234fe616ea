/*
 * Builds the XML documents that an exercise page works with. Load, Check and Resolve each read the
 * exercise's stored XML and pass it to a helper picked by Exercise.Type. When the user is
 * authorized, each then records a statistic event. Each finally stamps the root element with its
 * event name, and Check also adds the points. Menu and Navigation take a document that is already
 * built and add breadcrumb nodes to it. History rebuilds the checked view from the user's last
 * stored response and records nothing, and it and Check are the only methods here that write
 * Exercise.TmpPoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Gemini.Utility.XML;
using Gemini.Core.BL.Interface;
using LORLARIA.GM.N610.ELearning.BL.BO;
using BL = LORLARIA.GM.N610.ELearning.BL;
using XML = Gemini.Utility.XML;
using System.Xml;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning
    {
        public partial class ExerciseBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, IBORestoreByID
        {
            public partial class BLRender : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>
            {
                /// <summary>
                /// Prepares an exercise for first display; no response is involved, so no points
                /// are computed and TmpPoints is left as it was.
                /// </summary>
                public XmlDocument Load(
                    Int64? ContextObjectID,
                    BL.BO.Course Course,
                    BL.BO.Unit Unit,
                    BL.BO.Exercise Exercise,
                    Int64? StatisticContextID,
                    Dictionary.ModeType Mode,
                    Boolean IsUserAuthorized)
                {
                    // Every branch below starts from this freshly loaded document and replaces it
                    // with what the helper returns.
                    XmlDocument xmlExercise = BLP.Utility.LoadExerciseXML(Exercise);

                    // Only MovingBox-style, ABCD and Matching exercises get load-time processing;
                    // any other type reaches the default branch and is returned exactly as loaded.
                    switch (Exercise.Type)
                    {
                        // All seven MovingBox-family types, including Text_MissingSection and the
                        // SimpleSection variant, share the same MovingBox load helper.
                        case Dictionary.Exercise.Types.Questions_MovingBox:
                            xmlExercise = BLP.ExerciseLoad.MovingBox(xmlExercise);
                            break;
                        case Dictionary.Exercise.Types.SimpleSection_Questions_MovingBox:
                            xmlExercise = BLP.ExerciseLoad.MovingBox(xmlExercise);
                            break;
                        case Dictionary.Exercise.Types.MovingBox_Areas:
                            xmlExercise = BLP.ExerciseLoad.MovingBox(xmlExercise);
                            break;
                        case Dictionary.Exercise.Types.MovingBox_Points:
                            xmlExercise = BLP.ExerciseLoad.MovingBox(xmlExercise);
                            break;
                        case Dictionary.Exercise.Types.MovingBox_Section:
                            xmlExercise = BLP.ExerciseLoad.MovingBox(xmlExercise);
                            break;
                        case Dictionary.Exercise.Types.MovingBox_Text:
                            xmlExercise = BLP.ExerciseLoad.MovingBox(xmlExercise);
                            break;
                        case Dictionary.Exercise.Types.Text_MissingSection:
                            xmlExercise = BLP.ExerciseLoad.MovingBox(xmlExercise);
                            break;
                        // The plain and SimpleSection ABCD types share one helper.
                        case Dictionary.Exercise.Types.Questions_ABCD:
                            xmlExercise = BLP.ExerciseLoad.Questions_ABCD(xmlExercise);
                            break;
                        case Dictionary.Exercise.Types.SimpleSection_Questions_ABCD:
                            xmlExercise = BLP.ExerciseLoad.Questions_ABCD(xmlExercise);
                            break;
                        case Dictionary.Exercise.Types.Matching:
                            xmlExercise = BLP.ExerciseLoad.Matching(xmlExercise);
                            break;
                        // No processing for other types; the document from LoadExerciseXML is used
                        // as is.
                        default:
                            break;
                    }

                    // Unauthorized users still get the document; only the statistic write is
                    // skipped.
                    if (IsUserAuthorized)
                    {
                        BLP.Statistic.SaveEventLoad(
                        ContextObjectID,
                        Course,
                        Unit,
                        Exercise,
                        StatisticContextID);
                    }

                    // The event attribute is added after the type-specific helper has run, so it
                    // lands on whatever root element that helper returned.
                    XML.Attribute.Add(xmlExercise, xmlExercise.DocumentElement, Dictionary.Exercise.XMLAttributes.ExerciseEvent, Dictionary.Exercise.Events.Load);

                    return xmlExercise;
                }

                /// <summary>
                /// Scores a learner response. ResponseNode and the stored exercise XML go to the
                /// checker for Exercise.Type, which returns the marked-up document and gives the
                /// points through its out parameter.
                /// </summary>
                public XmlDocument Check(
                    Int64? ContextObjectID,
                    BL.BO.Course Course,
                    BL.BO.Unit Unit,
                    BL.BO.Exercise Exercise,
                    Int64? StatisticContextID,
                    Dictionary.ModeType Mode,
                    XmlNode ResponseNode,
                    Boolean IsUserAuthorized)
                {
                    XmlDocument xmlExercise = BLP.Utility.LoadExerciseXML(Exercise);
                    // Starts at 0, so a type with no checker reaches the default branch and
                    // reports 0 points with the unmodified document.
                    int points = 0;

                    // The plain and SimpleSection variants of ComboBox, OpenGap, MovingBox and
                    // ABCD each share one checker, and the remaining types have their own; History
                    // repeats this mapping and must be kept in step with it.
                    switch (Exercise.Type)
                    {
                        case Dictionary.Exercise.Types.Questions_ComboBox:
                            xmlExercise = BLP.ExerciseCheck.Questions_ComboBox(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.Questions_OpenGap:
                            xmlExercise = BLP.ExerciseCheck.Questions_OpenGap(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.Questions_MovingBox:
                            xmlExercise = BLP.ExerciseCheck.Questions_MovingBox(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.Questions_ABCD:
                            xmlExercise = BLP.ExerciseCheck.Questions_ABCD(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.SimpleSection_Questions_ComboBox:
                            xmlExercise = BLP.ExerciseCheck.Questions_ComboBox(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.SimpleSection_Questions_OpenGap:
                            xmlExercise = BLP.ExerciseCheck.Questions_OpenGap(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.SimpleSection_Questions_MovingBox:
                            xmlExercise = BLP.ExerciseCheck.Questions_MovingBox(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.SimpleSection_Questions_ABCD:
                            xmlExercise = BLP.ExerciseCheck.Questions_ABCD(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.ComboBox_Section:
                            xmlExercise = BLP.ExerciseCheck.ComboBox_Section(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.ComboBox_Text:
                            xmlExercise = BLP.ExerciseCheck.ComboBox_Text(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.OpenGap_Section:
                            xmlExercise = BLP.ExerciseCheck.OpenGap_Section(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.OpenGap_Text:
                            xmlExercise = BLP.ExerciseCheck.OpenGap_Text(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.Matching:
                            xmlExercise = BLP.ExerciseCheck.Matching(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.MovingBox_Section:
                            xmlExercise = BLP.ExerciseCheck.MovingBox_Section(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.MovingBox_Text:
                            xmlExercise = BLP.ExerciseCheck.MovingBox_Text(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.Text_MissingSection:
                            xmlExercise = BLP.ExerciseCheck.Text_MissingSection(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.MovingBox_Areas:
                            xmlExercise = BLP.ExerciseCheck.MovingBox_Areas(xmlExercise, ResponseNode, out points);
                            break;

                        case Dictionary.Exercise.Types.MovingBox_Points:
                            xmlExercise = BLP.ExerciseCheck.MovingBox_Points(xmlExercise, ResponseNode, out points);
                            break;

                        // Unknown types are not an error: the result carries a Check event and 0
                        // points.
                        default:
                            break;
                    }

                    // Assigned before the statistic call, so the Exercise object passed to
                    // SaveEventCheck already carries this score; it is set even when the user is
                    // not authorized.
                    Exercise.TmpPoints = points;

                    // The raw ResponseNode is passed along with the exercise, unlike the Load and
                    // Resolve events.
                    if (IsUserAuthorized)
                    {
                        BLP.Statistic.SaveEventCheck(
                        ContextObjectID,
                        Course,
                        Unit,
                        Exercise,
                        StatisticContextID,
                        ResponseNode);
                    }

                    // Marks the document as a check result, so the event attribute matches the one
                    // History writes.
                    XML.Attribute.Add(xmlExercise, xmlExercise.DocumentElement, Dictionary.Exercise.XMLAttributes.ExerciseEvent, Dictionary.Exercise.Events.Check);
                    // Carries the same value written to TmpPoints; for example, a checker that
                    // returns 3 gives TmpPoints = 3 and a Points attribute of 3.
                    XML.Attribute.Add(xmlExercise, xmlExercise.DocumentElement, Dictionary.Exercise.XMLAttributes.Points, points);

                    return xmlExercise;
                }

                /// <summary>
                /// Produces the solved form of the exercise through a per-type resolver.
                /// ResponseNode is passed in, but no points are computed and TmpPoints is not
                /// touched.
                /// </summary>
                public XmlDocument Resolve(
                    Int64? ContextObjectID,
                    BL.BO.Course Course,
                    BL.BO.Unit Unit,
                    BL.BO.Exercise Exercise,
                    Int64? StatisticContextID,
                    Dictionary.ModeType Mode,
                    XmlNode ResponseNode,
                    Boolean IsUserAuthorized)
                {
                    XmlDocument xmlExercise = BLP.Utility.LoadExerciseXML(Exercise);
                    // Resolvers are paired with types the same way as the checkers in Check, with
                    // SimpleSection variants reusing the plain question resolvers.
                    switch (Exercise.Type)
                    {
                        case Dictionary.Exercise.Types.Questions_ComboBox:
                            xmlExercise = BLP.ExerciseResolve.Questions_ComboBox(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.Questions_OpenGap:
                            xmlExercise = BLP.ExerciseResolve.Questions_OpenGap(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.Questions_MovingBox:
                            xmlExercise = BLP.ExerciseResolve.Questions_MovingBox(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.Questions_ABCD:
                            xmlExercise = BLP.ExerciseResolve.Questions_ABCD(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.SimpleSection_Questions_ComboBox:
                            xmlExercise = BLP.ExerciseResolve.Questions_ComboBox(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.SimpleSection_Questions_OpenGap:
                            xmlExercise = BLP.ExerciseResolve.Questions_OpenGap(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.SimpleSection_Questions_MovingBox:
                            xmlExercise = BLP.ExerciseResolve.Questions_MovingBox(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.SimpleSection_Questions_ABCD:
                            xmlExercise = BLP.ExerciseResolve.Questions_ABCD(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.ComboBox_Section:
                            xmlExercise = BLP.ExerciseResolve.ComboBox_Section(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.ComboBox_Text:
                            xmlExercise = BLP.ExerciseResolve.ComboBox_Text(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.OpenGap_Section:
                            xmlExercise = BLP.ExerciseResolve.OpenGap_Section(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.OpenGap_Text:
                            xmlExercise = BLP.ExerciseResolve.OpenGap_Text(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.Matching:
                            xmlExercise = BLP.ExerciseResolve.Matching(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.MovingBox_Section:
                            xmlExercise = BLP.ExerciseResolve.MovingBox_Section(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.MovingBox_Text:
                            xmlExercise = BLP.ExerciseResolve.MovingBox_Text(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.Text_MissingSection:
                            xmlExercise = BLP.ExerciseResolve.Text_MissingSection(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.MovingBox_Areas:
                            xmlExercise = BLP.ExerciseResolve.MovingBox_Areas(xmlExercise, ResponseNode);
                            break;

                        case Dictionary.Exercise.Types.MovingBox_Points:
                            xmlExercise = BLP.ExerciseResolve.MovingBox_Points(xmlExercise, ResponseNode);
                            break;

                        // Unknown types return the loaded document unchanged, still tagged as a
                        // Resolve event.
                        default:
                            break;
                    }

                    // As in Load, the statistic is written only for authorized users, and the
                    // document is returned either way.
                    if (IsUserAuthorized)
                    {
                        BLP.Statistic.SaveEventResolve(
                        ContextObjectID,
                        Course,
                        Unit,
                        Exercise,
                        StatisticContextID);
                    }

                    // Stamped last, on the root element of the document the resolver returned.
                    XML.Attribute.Add(xmlExercise, xmlExercise.DocumentElement, Dictionary.Exercise.XMLAttributes.ExerciseEvent, Dictionary.Exercise.Events.Resolve);

                    return xmlExercise;
                }

                /// <summary>
                /// Adds the menu breadcrumb to an existing exercise document and returns that same
                /// document. Each flag is written as 1 or 0.
                /// </summary>
                public XmlDocument Menu(
                    Int64? ContextObjectID,
                    BL.BO.Course Course,
                    BL.BO.Unit Unit,
                    BL.BO.Exercise Exercise,
                    XmlDocument XmlExercise,
                    ELearning.ExerciseState CurrentExerciseState,
                    Boolean IsForwardOnlyNavigation,
                    Dictionary.ModeType Mode)
                {
                    // Every attribute below is written on this node, not on the document root.
                    XmlNode xmlBreadCrumbs = Node.Add(XmlExercise, Dictionary.AjaxCommunication.XMLNodes.Breadcrumbs_Menu, true);

                    // IsResolveable is a nullable bool read through .Value, which throws
                    // InvalidOperationException when it has no value.
                    if (Exercise.IsResolveable.Value)
                    {
                        // Command flags follow the state. After Load, Check and Resolve are
                        // offered. After Check, only Resolve and Reload are offered. After
                        // Resolve, only Reload is offered. A state other than these three writes
                        // none of the three flags.
                        switch (CurrentExerciseState)
                        {
                            case ELearning.ExerciseState.Load:
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsCheck, 1);
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsResolve, 1);
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsReload, 0);
                                break;
                            case ELearning.ExerciseState.Check:
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsCheck, 0);
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsResolve, 1);
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsReload, 1);
                                break;
                            case ELearning.ExerciseState.Resolve:
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsCheck, 0);
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsResolve, 0);
                                XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsReload, 1);
                                break;
                        }
                    }
                    else
                    {
                        // Exercises that cannot be resolved never offer Check, Resolve or Reload,
                        // whatever their state.
                        XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsCheck, 0);
                        XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsResolve, 0);
                        XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsReload, 0);
                    }

                    // The identifiers are written whatever the resolve state, so the menu node
                    // always names its course, unit, exercise and context.
                    XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.CourseID, Course.ID);
                    XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.UnitID, Unit.ID);
                    XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.ExerciseID, Exercise.ID);
                    XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.ContextObjectID, ContextObjectID);

                    // Forward-only navigation sets IsNext to 1 without asking the DAL, so it is 1
                    // even on the last exercise, and IsPrev is always 0.
                    if (IsForwardOnlyNavigation)
                    {
                        XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsNext, 1);
                        XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsPrev, 0);
                    }
                    else
                    {
                        // In free navigation, each flag is 1 only when the DAL returns a
                        // neighbouring exercise, and 0 when it returns null.
                        XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsNext, BLP.DAL.Exercise.RestoreNextExercise(Unit, Exercise) == null ? 0 : 1);
                        XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsPrev, BLP.DAL.Exercise.RestorePrevExercise(Unit, Exercise) == null ? 0 : 1);
                    }

                    // IsMenu is 1 only when the course has two or more active units; a course with
                    // one active unit, or none, gives 0.
                    XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.IsMenu, BLP.Unit.CountActive(Course) > 1 ? 1 : 0);

                    XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.Title, Exercise.Title);

                    return XmlExercise;
                }

                /// <summary>
                /// Adds a numbered list of the unit's active exercises to the document and marks
                /// the one being shown.
                /// </summary>
                public XmlDocument Navigation(
                    Int64? ContextObjectID,
                    BL.BO.Course Course,
                    BL.BO.Unit Unit,
                    BL.BO.Exercise Exercise,
                    Dictionary.ModeType Mode,
                    XmlDocument XmlExercise)
                {
                    // Node.Add runs before the count test, so anything it adds stays in the
                    // document even when the method returns early.
                    XmlNode xmlBreadCrumbs = Node.Add(XmlExercise, Dictionary.AjaxCommunication.XMLNodes.Breadcrumbs_Navigation, true);

                    List<Exercise> exerciseList = BLP.DAL.Exercise.RestoreActive(Unit);
                    // A unit with zero or one active exercise gets no exercise entries and no
                    // position or counter attributes.
                    if (exerciseList.Count < 2)
                    {
                        return XmlExercise;
                    }

                    // Indexes start at 1; exercisePosition keeps 0 when no restored exercise has
                    // the current exercise's ID.
                    int exerciseCounter = 1;
                    int exercisePosition = 0;

                    XmlNode xmlExercise;
                    foreach (Exercise item in exerciseList)
                    {
                        xmlExercise = Node.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLNodes.Exercise, false);
                        XML.Attribute.Add(XmlExercise, xmlExercise, Dictionary.AjaxCommunication.XMLAttributes.CourseID, Course.ID);
                        XML.Attribute.Add(XmlExercise, xmlExercise, Dictionary.AjaxCommunication.XMLAttributes.UnitID, Unit.ID);
                        XML.Attribute.Add(XmlExercise, xmlExercise, Dictionary.AjaxCommunication.XMLAttributes.ExerciseID, item.ID);
                        XML.Attribute.Add(XmlExercise, xmlExercise, Dictionary.AjaxCommunication.XMLAttributes.ContextObjectID, ContextObjectID);
                        XML.Attribute.Add(XmlExercise, xmlExercise, Dictionary.AjaxCommunication.XMLAttributes.Index, exerciseCounter);

                        // Matching is by ID, so a different object instance for the same exercise
                        // still counts as current.
                        if (item.ID == Exercise.ID)
                        {
                            XML.Attribute.Add(XmlExercise, xmlExercise, Dictionary.AjaxCommunication.XMLAttributes.IsCurrent, 1);
                            exercisePosition = exerciseCounter;
                        }
                        else
                        {
                            XML.Attribute.Add(XmlExercise, xmlExercise, Dictionary.AjaxCommunication.XMLAttributes.IsCurrent, 0);
                        }

                        exerciseCounter++;
                    }

                    // For example, with three active exercises where the current one comes second,
                    // the entries get Index 1, 2, 3 and IsCurrent 0, 1, 0, and the container gets
                    // PagePosition 2 and PageCounter 3.
                    XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.PagePosition, exercisePosition);
                    XML.Attribute.Add(XmlExercise, xmlBreadCrumbs, Dictionary.AjaxCommunication.XMLAttributes.PageCounter, exerciseList.Count);
                    return XmlExercise;
                }


                /// <summary>
                /// Rebuilds the checked view for the current environment user by replaying their
                /// last stored check response. No statistic event is saved.
                /// </summary>
                public XmlDocument History(
                    Int64? ContextObjectID,
                    BL.BO.Course Course,
                    BL.BO.Unit Unit,
                    BL.BO.Exercise Exercise,
                    Dictionary.ModeType Mode)
                {
                    XmlDocument xmlExercise = BLP.Utility.LoadExerciseXML(Exercise);

                    // The lookup key is the environment user together with context, course, unit
                    // and exercise, so each context keeps its own history.
                    Statistic_Exercise lastStatistic = BLP.Statistic.Exercise.Restore(
                        BLP.Environment.User,
                        ContextObjectID,
                        Course,
                        Unit,
                        Exercise);


                    int points = 0;
                    // A statistic with no stored check (the exercise was only loaded or resolved) has
                    // no response to replay: the exercise keeps its loaded form and scores 0.
                    if (lastStatistic.CheckXMLNodeLast != null)
                    {
                        // Same type-to-checker mapping as Check; when a type is added there, add
                        // it here as well, or replayed and live checks will score differently.
                        switch (Exercise.Type)
                        {
                            case Dictionary.Exercise.Types.Questions_ComboBox:
                                xmlExercise = BLP.ExerciseCheck.Questions_ComboBox(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.Questions_OpenGap:
                                xmlExercise = BLP.ExerciseCheck.Questions_OpenGap(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.Questions_MovingBox:
                                xmlExercise = BLP.ExerciseCheck.Questions_MovingBox(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.Questions_ABCD:
                                xmlExercise = BLP.ExerciseCheck.Questions_ABCD(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.SimpleSection_Questions_ComboBox:
                                xmlExercise = BLP.ExerciseCheck.Questions_ComboBox(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.SimpleSection_Questions_OpenGap:
                                xmlExercise = BLP.ExerciseCheck.Questions_OpenGap(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.SimpleSection_Questions_MovingBox:
                                xmlExercise = BLP.ExerciseCheck.Questions_MovingBox(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.SimpleSection_Questions_ABCD:
                                xmlExercise = BLP.ExerciseCheck.Questions_ABCD(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.ComboBox_Section:
                                xmlExercise = BLP.ExerciseCheck.ComboBox_Section(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.ComboBox_Text:
                                xmlExercise = BLP.ExerciseCheck.ComboBox_Text(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.OpenGap_Section:
                                xmlExercise = BLP.ExerciseCheck.OpenGap_Section(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.OpenGap_Text:
                                xmlExercise = BLP.ExerciseCheck.OpenGap_Text(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.Matching:
                                xmlExercise = BLP.ExerciseCheck.Matching(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.MovingBox_Section:
                                xmlExercise = BLP.ExerciseCheck.MovingBox_Section(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.MovingBox_Text:
                                xmlExercise = BLP.ExerciseCheck.MovingBox_Text(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.Text_MissingSection:
                                xmlExercise = BLP.ExerciseCheck.Text_MissingSection(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.MovingBox_Areas:
                                xmlExercise = BLP.ExerciseCheck.MovingBox_Areas(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            case Dictionary.Exercise.Types.MovingBox_Points:
                                xmlExercise = BLP.ExerciseCheck.MovingBox_Points(xmlExercise, lastStatistic.CheckXMLNodeLast, out points);
                                break;

                            default:
                                break;
                        }
                    }

                    // Overwrites TmpPoints with the replayed score, or with 0 when nothing was
                    // replayed.
                    Exercise.TmpPoints = points;

                    // Tagged as a Check event even when no response was replayed, in which case
                    // the Points attribute is 0.
                    XML.Attribute.Add(xmlExercise, xmlExercise.DocumentElement, Dictionary.Exercise.XMLAttributes.ExerciseEvent, Dictionary.Exercise.Events.Check);
                    XML.Attribute.Add(xmlExercise, xmlExercise.DocumentElement, Dictionary.Exercise.XMLAttributes.Points, points);

                    return xmlExercise;
                }
            }
        }
    }
}
