/*
 * Ajax endpoint of the e-learning module. Load reads the request's function name and parameter
 * nodes, builds an EnvironmentAjaxParam from them and calls the matching private method, which
 * writes XML through XML.Element. Exercise requests (load, check, resolve, previous, next and
 * revision) run three business-logic render steps in order: Load, Check or Resolve first, then
 * Menu, then Navigation. Each step takes the document of the step before, and the finished
 * document is written raw. IsXSLRender decides by function name whether that output goes on
 * through XSL. Exceptions are caught and logged, not passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.XPath;

using Gemini.Utility;
using static Gemini.Utility.XML;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.WebApplication.Base;
using LORLARIA.GM.N610.ELearning.BL;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;


namespace LORLARIA.GM.N610.ELearning.WebApplication
{
    public partial class ELearning_Ajax : AjaxComponent
    {
        /// <summary>
        /// Set on every Load from the Params text. It is true only when that text contains
        /// revisonModeOn=1.
        /// </summary>
        protected bool _isRevisonMode;
        /// <summary>
        /// Wartość dla session jeśli chcemy przypisać dzień powtórek
        /// </summary>
        private static string CURRENT_DATE_REVISION = "DATE_REVISION";

        public ELearning_Ajax(Gemini.Core.WebApplication.Base.AjaxComponentParam AjaxRequestParams)
            : base(AjaxRequestParams)
        {
        }
        public override string Name
        {
            get
            {
                return "ELearning_Ajax";
            }
        }


        /// <summary>
        /// Pobranie id klienta
        /// </summary>
        public override long ClientID
        {
            get
            {
                // This component reports no client of its own, so the ID is 0. The revision code
                // instead keys its request parameter by BLELearning.ClientID.
                return (0);
            }
        }

        /// <summary>
        /// Created on first use with this request's Environment. The nested EnvironmentAjaxParam
        /// uses the same instance to restore course, unit and exercise.
        /// </summary>
        private BL.ELearning _blELearning;
        private BL.ELearning BLELearning
        {
            get
            {
                if (_blELearning == null)
                {
                    _blELearning = new BL.ELearning(Environment);
                }
                return (_blELearning);
            }

        }

        /// <summary>
        /// These functions return XML without the XSL step. Every other function name, including
        /// loadExercise, checkExercise, resolveExercise and getRevisionExercise, is rendered through XSL.
        /// </summary>
        public override bool IsXSLRender
        {
            get
            {
                // Names are compared exactly, case included, by String.Equals.
                if (FunctionName.Equals("getPage"))
                {
                    return (false);
                }
                else if (FunctionName.Equals("getExercise"))
                {
                    return (false);
                }
                else if (FunctionName.Equals("getFirstExerciseForStaticPage"))
                {
                    return (false);
                }
                else if (FunctionName.Equals("getNextExercise"))
                {
                    return (false);
                }
                else if (FunctionName.Equals("getPreviousExercise"))
                {
                    return (false);
                }
                else if (FunctionName.Equals("getCourseMenu"))
                {
                    return (false);
                }
                return (true);
            }
        }
        /// <summary>
        /// Załadowanie danych przez komponent
        /// </summary>
        public override void Load()
        {
            // The base load runs before any parameter is read.
            base.Load();
            // A missing Params node gives an empty string, so the revision flag ends up false.
            string Params = Gemini.Utility.XML.Node.Get.String(AjaxRequestParams.SelectSingleNode("Params"),string.Empty);
            // A plain substring search over the whole Params text, so the flag is found wherever
            // it stands among the other parameters.
            if (Params.IndexOf("revisonModeOn=1") > -1)
            {
                _isRevisonMode = true;
            }
            else
            {
                _isRevisonMode = false;
            }

            
            try
            {
                // The constructor restores course, unit and exercise from the request's ID nodes
                // before any branch runs. These lookups therefore happen for every function name,
                // the menu included.
                EnvironmentAjaxParam EnvironmentAjaxParam = new EnvironmentAjaxParam(this);
                
                // An invalid parameter set throws into the catch below, so the request ends up
                // only as a log entry. The course menu needs no unit and exercise: the page of a
                // course of several units asks for it before the learner picks one.
                if (EnvironmentAjaxParam.IsValid == true || FunctionName.Equals("getCourseMenu"))
                {
                    // A valid parameter set with a function name not listed here writes nothing
                    // and logs nothing.
                    if (FunctionName.Equals("getCourse"))
                    {
                        GetCourse(EnvironmentAjaxParam.Course);
                    }
                    else if (FunctionName.Equals("getExerciseList"))
                    {
                        GetExerciseList(EnvironmentAjaxParam.Course);
                    }
                    else if (FunctionName.Equals("getCourseMenu"))
                    {
                        long courseID = Gemini.Utility.XML.Node.Get.Long(AjaxRequestParams.SelectSingleNode("CourseID"), 0);
                        long bID = Gemini.Utility.XML.Node.Get.Long(AjaxRequestParams.SelectSingleNode("BID"), 0);
                        // The menu needs a non-zero CourseID. A missing node reads as 0, and the
                        // request then writes nothing.
                        if (courseID != 0)
                        {
                            GetMenu(EnvironmentAjaxParam);
                        }
                    }
                    else if (FunctionName.Equals("getRevisionExercise"))
                    {
                        // Like every branch except the menu, this runs only with a valid parameter
                        // set. The revision exercise itself is then found from the user and the
                        // date alone.
                        long bID = Gemini.Utility.XML.Node.Get.Long(AjaxRequestParams.SelectSingleNode("BID"), 0);
                        DateTime dateRevision = DateTime.Now;
                         // The date must match yyyy-MM-dd exactly, parsed with the current culture
                         // since the provider is null. A parsed date is stored as a request
                         // parameter under the DATE_REVISION key and the client ID before the
                         // lookup. A missing or unparsable date skips the lookup and shows the
                         // notice without a date.
                         if (DateTime.TryParseExact(Gemini.Utility.XML.Node.Get.String(AjaxRequestParams.SelectSingleNode("DateRevision"),string.Empty),"yyyy-MM-dd",null,System.Globalization.DateTimeStyles.None, out dateRevision))
                         {
                             //zapisanie daty przeglądania powtórek   
                             Environment.SetRequestParam(CURRENT_DATE_REVISION, BLELearning.ClientID, Gemini.Utility.XML.Node.Get.String(AjaxRequestParams.SelectSingleNode("DateRevision")),false);
                             
                             GetRevisionExercise(dateRevision);
                         }
                         else
                         {
                             NoMoreRevision(null);
                         }                        
                    }
                    else if (FunctionName.Equals("loadExercise"))
                    {
                        LoadExercise(EnvironmentAjaxParam);
                    }
                    else if (FunctionName.Equals("checkExercise"))
                    {
                        CheckExercise(EnvironmentAjaxParam);
                    }
                    else if (FunctionName.Equals("resolveExercise"))
                    {
                        ResolveExercise(EnvironmentAjaxParam);
                    }
                    else if (FunctionName.Equals("loadPreviousExercise"))
                    {
                        LoadPreviousExercise(EnvironmentAjaxParam);
                    }
                    else if (FunctionName.Equals("loadNextExercise"))
                    {
                        LoadNextExercise(EnvironmentAjaxParam);
                    }
                }
                else
                {
                    throw new Exception(string.Format("Niepoprawny format ELearnign 610 EnvironmentAjaxParam {0}", EnvironmentAjaxParam.ToString()));
                }
            }
            catch (Exception Exception)
            {
                // Logged with the project name and the requested domain and URL; the caller gets
                // no error.
                Debug.Log(Environment.ProjectName, Exception, Environment.Domain + Environment.URL);
            }
        }

        private void GetCourse(BL.BO.Course Course)
        {
            // A course that did not restore writes no element. Otherwise one Course element
            // carries the course's fields as attributes.
            if (Course == null)
            {
                return;
            }
            XML.Element.Start("Course");
            XML.Element.Attribute<long?>("BranchID", Course.BranchID);
            XML.Element.Attribute<long?>("DifficultyID", Course.DifficultyID);
            XML.Element.Attribute<BL.BO.Course.FlagsType>("Flags", Course.Flags);
            XML.Element.Attribute<long?>("ID", Course.ID);
            XML.Element.Attribute<bool?>("IsActive", Course.IsActive);
            XML.Element.Attribute<string>("ISO639_3", Course.ISO639_3);
            XML.Element.Attribute<string>("Title", Course.Title);
            XML.Element.Attribute<long?>("TypeID", Course.TypeID);
            XML.Element.End();
        }
        private void GetExerciseList(BL.BO.Course Course)
        {

            // Only active units are listed. With none, not even an empty UnitList element is
            // written.
            List<BL.BO.Unit> UnitList = BLELearning.Unit.RestoreActive(Course);
            if (UnitList == null || UnitList.Count == 0)
            {
                return;
            }

            XML.Element.Start("UnitList");
            foreach (BL.BO.Unit Unit in UnitList)
            {
                XML.Element.Start("Unit");
                XML.Element.Attribute<long?>("CourseID", Course.ID);
                XML.Element.Attribute<long?>("BranchID", Unit.BranchID);
                XML.Element.Attribute<long?>("DifficultyID", Unit.DifficultyID);
                XML.Element.Attribute<BL.BO.Unit.FlagsType>("Flags", Unit.Flags);
                XML.Element.Attribute<long?>("ID", Unit.ID);
                XML.Element.Attribute<bool?>("IsActive", Unit.IsActive);
                XML.Element.Attribute<string>("ISO639_3", Unit.ISO639_3);
                XML.Element.Attribute<long?>("SubjectID", Unit.SubjectID);
                XML.Element.Attribute<string>("Title", Unit.Title);
             
                List<BL.BO.Exercise> ExerciseList = BLELearning.Exercise.RestoreActive(Unit);
               
                // A unit with no active exercise keeps its Unit element but has no ExerciseList
                // child.
                if (ExerciseList != null && ExerciseList.Count > 0)
                {
                    XML.Element.Start("ExerciseList");
                    foreach (BL.BO.Exercise Exercise in ExerciseList)
                    {
                        XML.Element.Start("Exercise");
                        XML.Element.Attribute<long?>("BranchID", Exercise.BranchID);
                        XML.Element.Attribute<long?>("DifficultyID", Exercise.DifficultyID);
                        XML.Element.Attribute<BL.BO.Exercise.FlagsType>("Flags", Exercise.Flags);
                        XML.Element.Attribute<long?>("ID", Exercise.ID);
                        XML.Element.Attribute<string>("ISO639_3", Exercise.ISO639_3);
                        XML.Element.Attribute<long?>("SubjectID", Exercise.SubjectID);
                        XML.Element.Attribute<string>("Title", Exercise.Title);
                        XML.Element.Attribute<int?>("TypeID", Exercise.TypeID);
                        XML.Element.End();
                    }
                    XML.Element.End();
                }
               
                // Every Start needs its End in this order; otherwise the elements that follow nest
                // under the wrong parent.
                XML.Element.End();
            }
            XML.Element.End();
        }
        /// <summary>
        /// The exercise due for revision on the day, written as LoadExercise writes one (the view
        /// draws it with the IDs the client goes on from in its navigation); the "no more
        /// revisions" notice when none is due.
        /// </summary>
        private void GetRevisionExercise(DateTime DateRevision)
        {
            long? contextObjectID, courseID, unitID, exerciseID;
            // False from the revision lookup means nothing more is due on that day, and the notice
            // then names the date. When true, the out values carry the page context and the three
            // IDs to restore.
            if (!BLELearning.Revision.GetExerciseRevision(Environment.User, DateRevision, out contextObjectID, out courseID, out unitID, out exerciseID))
            {
                NoMoreRevision(DateRevision);
                return;
            }
            BL.BO.Course course = BLELearning.Course.Restore(courseID);
            BL.BO.Unit unit = BLELearning.Unit.Restore(unitID);
            BL.BO.Exercise exercise = BLELearning.Exercise.Restore(exerciseID);
            // No statistic context is passed. The mode is fixed to Revision for all three render
            // steps, whatever ModeID the request held.
            XmlDocument NewXMLDocument = BLELearning.Exercise.Render.Load(contextObjectID, course, unit, exercise, null, BL.Dictionary.ModeType.Revision, this.WebPageEngine.IsUserAuthorized);
            NewXMLDocument = BLELearning.Exercise.Render.Menu(contextObjectID, course, unit, exercise, NewXMLDocument, BL.ELearning.ExerciseState.Load, false, BL.Dictionary.ModeType.Revision);
            NewXMLDocument = BLELearning.Exercise.Render.Navigation(contextObjectID, course, unit, exercise, BL.Dictionary.ModeType.Revision, NewXMLDocument);
            // Only the root element's markup is written, so the document's XML declaration, if
            // any, is left out.
            XML.Element.WriteRawXML(NewXMLDocument.DocumentElement.OuterXml);
        }
        private void NoMoreRevision(DateTime? DateRevision)
        {
            //powieszenie wizualizacji niepoprawnego ćwiczenia wpowielone jest to zanadto rozbudowanego toXML to akurat w tej mehtodzie mamu małe ćwiczenie okimosloi mnie to przy cnjm
            BL.BO.Exercise Exercise = BLELearning.Exercise.New();
            // The notice is built as an exercise object of type IncorrectRevision, with ID 0 and
            // no flags. Its XML gets a text node that holds the HTML.
            Exercise.Type = BL.Dictionary.Exercise.Types.IncorrectRevision;
            Exercise.Flags = BL.BO.Exercise.FlagsType.None;
            Exercise.ID = 0;

            XmlDocument ExerciseXML = Exercise.XML;
            // The HTML goes into this node as CDATA once it is complete, so its markup is not
            // escaped.
            XmlNode ExerciseTextNode = Node.Add(ExerciseXML, BL.Dictionary.Exercise.XMLNodes.Exercise_Text, true);
            StringBuilder sb = new StringBuilder();
            string message = string.Empty;
            // No date (a missing or malformed DateRevision) and the same-day case get a "nothing
            // more today" text; any other date names that date in the system date format.
            if (DateRevision.HasValue == false || DateTime.Now.Date == DateRevision.Value.Date)
            {
                message = "Brak dalszyk zaplanowanych powtórek na dzień dzisiejszy";
            }
            else
            {

                message = "Wszystkie powtórki na dzień " + Gemini.Utility.Normalize.DateTimeFormat(DateRevision.Value.Date, Gemini.Utility.Normalize.DateTimeFormatType.system_date) + " zostały przerobione";
            }
            sb.Append("<TABLE border=\"0\" class=\"table_summary\">");
            sb.Append("<TR>");
            sb.Append("<TD rowspan=\"4\">");
            // The image path is relative to the site root, or to the project's folder when a
            // project name exists. With project name demo it reads
            // ./demo/css/img/teacher_128x128.png; with none, ./css/img/teacher_128x128.png.
            sb.Append("<IMG src=\"." + (string.IsNullOrEmpty(Environment.ProjectName)==true?string.Empty:"/" + Environment.ProjectName) + "/css/img/teacher_128x128.png\">");
            sb.Append("</TD>");
            sb.Append("<TD>");
            sb.Append("<SPAN class=\"course_summary\">" + message + "</SPAN>");
            sb.Append("</TD>");
            sb.Append("</TR>");
            sb.Append("<TR>");
            sb.Append("<TD>");
            sb.Append("<SPAN class=\"course_summary\">Możesz przejść do pracy nad kolejną partią materiału.</SPAN>");
            sb.Append("</TD>");
            sb.Append("</TR>");
            sb.Append("</TABLE>");

            Node.Set.CDATA(ExerciseXML, ExerciseTextNode, sb.ToString());
            Exercise.XMLValue = ExerciseXML.OuterXml;
            // Without navigation the drawn notice carries no IDs: there is no exercise to go on from.
            XML.Element.WriteRawXML(ExerciseXML.DocumentElement.OuterXml);
        }
        private void GetMenu(EnvironmentAjaxParam Param)
        {
            // Without a restored course nothing is written. Otherwise the menu document is wrapped
            // in ComponentXML and then content.
            if (Param.Course != null)
            {
                XmlDocument menuXML = BLELearning.Course.GetXMLMenu(Param.Course, Param.ContextObjectID, Param.Mode, this.WebPageEngine.IsUserAuthorized);
                XML.Element.Start("ComponentXML");
                XML.Element.Start("content");
                XML.Element.WriteRawXML(menuXML.DocumentElement.OuterXml);
                XML.Element.End();
                XML.Element.End();
            }
        }
        private void LoadNextExercise(EnvironmentAjaxParam Param)
        {
            // The exercise after the current one in the same unit replaces the parameter's
            // exercise. The usual load then renders it with the unchanged course, unit and
            // context.
            Param.Exercise = BLELearning.Exercise.RestoreNextExercise(Param.Unit, Param.Exercise);
            LoadExercise(Param);
        }

        private void LoadPreviousExercise(EnvironmentAjaxParam Param)
        {
            // Mirror of LoadNextExercise, with the preceding exercise in the unit.
            Param.Exercise = BLELearning.Exercise.RestorePrevExercise(Param.Unit, Param.Exercise);
            LoadExercise(Param);
        }

        private void LoadExercise(EnvironmentAjaxParam Param)
        {
            XmlDocument NewXMLDocument = new XmlDocument();
            try
            {
                // Render.Load builds the exercise document, Menu adds the menu for the Load state,
                // and Navigation adds the navigation. Output is written only after all three
                // succeed, so a failure writes nothing and leaves only a log entry.
                NewXMLDocument = BLELearning.Exercise.Render.Load(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise, Param.StatisticContextID, Param.Mode, this.WebPageEngine.IsUserAuthorized);
                NewXMLDocument = BLELearning.Exercise.Render.Menu(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise, NewXMLDocument, BL.ELearning.ExerciseState.Load, false, Param.Mode);
                NewXMLDocument = BLELearning.Exercise.Render.Navigation(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise,Param.Mode, NewXMLDocument);
                
                XML.Element.WriteRawXML(NewXMLDocument.DocumentElement.OuterXml);

            }
            catch (Exception Ex)
            {
                NewXMLDocument = new XmlDocument();
                Debug.Log(Environment.ProjectName, Ex, Environment.Domain + Environment.URL);
            }
        }

        private void CheckExercise(EnvironmentAjaxParam Param)
        {
            try
            {
                // Unlike Load, Check is also handed the whole request XML. The menu is then built
                // for the Check state, and the document is written only if every step succeeds.
                XmlDocument NewXMLDocument = BLELearning.Exercise.Render.Check(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise, Param.StatisticContextID, Param.Mode, this.AjaxRequestParams, this.WebPageEngine.IsUserAuthorized);
                NewXMLDocument = BLELearning.Exercise.Render.Menu(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise, NewXMLDocument, BL.ELearning.ExerciseState.Check, false, Param.Mode);
                 NewXMLDocument = BLELearning.Exercise.Render.Navigation(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise,Param.Mode, NewXMLDocument);
                XML.Element.WriteRawXML(NewXMLDocument.DocumentElement.OuterXml);
            }
            catch (Exception Ex)
            {
                Debug.Log(Environment.ProjectName, Ex, Environment.Domain + Environment.URL);
            }
        }

        private void ResolveExercise(EnvironmentAjaxParam Param)
        {
            try
            {
                // Same steps as CheckExercise, with Resolve both as the first step and as the menu
                // state.
                XmlDocument NewXMLDocument = BLELearning.Exercise.Render.Resolve(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise, Param.StatisticContextID, Param.Mode, this.AjaxRequestParams, this.WebPageEngine.IsUserAuthorized);
                NewXMLDocument = BLELearning.Exercise.Render.Menu(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise, NewXMLDocument, BL.ELearning.ExerciseState.Resolve, false, Param.Mode);
                NewXMLDocument = BLELearning.Exercise.Render.Navigation(Param.ContextObjectID, Param.Course, Param.Unit, Param.Exercise,Param.Mode, NewXMLDocument);
                XML.Element.WriteRawXML(NewXMLDocument.DocumentElement.OuterXml);
            }
            catch (Exception Ex)
            {
                Debug.Log(Environment.ProjectName, Ex, Environment.Domain + Environment.URL);
            }
        }


    }
}
