/*
 * Turns a gap-fill exercise's XML into a list of question stubs for the mobile app and grades the
 * answers the app sends back. Load picks a loader by the type of ContextParam.ExerciseOut, and
 * each loader walks the Text and Box children in document order, appending text and a gap marker
 * while collecting Box contents as correct answers. Check picks a grader by the type of
 * ContextParam.ExerciseIn, resets the exercise's TmpPoints and adds one GExerciseCheck per section
 * or question to the inherited ExerciseCheck list. Check reads the exercise XML again instead of
 * the stubs, so it works without a prior Load, but it relies on the client keeping the document
 * order of sections, questions and boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORLARIA.GM.N610.ELearning.BL;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using static Gemini.Utility.XML;
using ExerciseBO = LORLARIA.GM.N610.ELearning.BL.BO.Exercise;
using ExerciseDictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
using NodeGet = Gemini.Utility.XML.Node.Get;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    /// <summary>
    /// Gap-fill exercises in three layouts (sections, one running text, questions); Load builds the
    /// app's question list and Check grades answers posted back in the same order.
    /// </summary>
    public class GExerciseData_UzupelnianieLukIII : GExerciseData
    {
        /// <summary>
        /// One item sent to the app: text holds the prompt with one gap marker per Box, and correct
        /// holds the Box contents in the same order.
        /// </summary>
        public class ExerciseDataStub : IExerciseDataStub
        {
            //id pytania
            public int id { get; set; }

            //tekst pytania
            public string text { get; set; }

            /// <summary>
            /// Lists start empty rather than null; the loaders here replace correct but leave
            /// answers empty.
            /// </summary>
            public ExerciseDataStub()
            {
                correct = new List<string>();
                answers = new List<string>();
            }

            //dopuszczalne odpowiedzi
            public List<string> correct { get; set; }

            //lista udzielonych odpowiedzi
            public List<string> answers { get; set; }
        }

        /// <summary>
        /// Backing list for ExerciseData; nothing clears it, so calling Load twice on one instance
        /// appends a second copy of every stub.
        /// </summary>
        private List<ExerciseDataStub> _listStub;

        public List<ExerciseDataStub> ExerciseData
        {
            get
            {
                // Created on first read, so ExerciseData is never null even when no loader ran.
                if (_listStub == null)
                {
                    _listStub = new List<ExerciseDataStub>();
                }

                return _listStub;
            }
        }

        /// <summary>
        /// Only passes its arguments to GExerciseData; nothing is read until Load or Check is
        /// called.
        /// </summary>
        public GExerciseData_UzupelnianieLukIII(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam) : base(BLP, ContextParam) { }

        /// <summary>
        /// Builds stubs from ContextParam.ExerciseOut, not ExerciseIn; with no exercise it adds
        /// nothing.
        /// </summary>
        public void Load()
        {
            if (ContextParam.ExerciseOut != null)
            {
                // Types not named in the switch match no case and leave ExerciseData empty.
                switch (ContextParam.ExerciseOut.Type)
                {
                    // OpenGapLive produces no question data here, so the list stays empty for that
                    // type.
                    case ExerciseDictionary.Types.OpenGapSection:
                        OpenGap_SectionLoad(ContextParam.ExerciseOut);
                        break;

                    case ExerciseDictionary.Types.OpenGapText:
                        OpenGap_TextLoad(ContextParam.ExerciseOut);
                        break;

                    case ExerciseDictionary.Types.OpenGapQuestions:
                        Questions_OpenGapLoad(ContextParam.ExerciseOut);
                        break;

                    case ExerciseDictionary.Types.OpenGapLive:
                        break;
                }
            }
        }

        /// <summary>
        /// Grades against ContextParam.ExerciseIn, independently of any stubs from Load; with no
        /// exercise nothing is graded and SetExerciseOwlSave is not called.
        /// </summary>
        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            if (ContextParam.ExerciseIn != null)
            {
                switch (ContextParam.ExerciseIn.Type)
                {
                    case ExerciseDictionary.Types.OpenGapSection:
                        OpenGap_SectionCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;

                    case ExerciseDictionary.Types.OpenGapText:
                        OpenGap_TextCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;

                    case ExerciseDictionary.Types.OpenGapQuestions:
                        Questions_OpenGapCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;

                    case ExerciseDictionary.Types.OpenGapLive:
                        break;
                }

                // Runs after every grading branch, including OpenGapLive, which awards nothing.
                SetExerciseOwlSave();
            }
        }

        /// <summary>
        /// One stub per section, numbered from 1. Text nodes are concatenated and each Box adds a
        /// gap marker plus its content to correct, so gap k in text matches correct[k-1].
        /// </summary>
        private void OpenGap_SectionLoad(ExerciseBO Exercise)
        {
            int id = 0;

            // SelectSingleNode returns null when the exercise has no Sections node, and the next
            // line then throws NullReferenceException.
            var XMLSections = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDictionary.XMLNodes.Sections);
            var XMLSectionList = XMLSections.SelectNodes(ExerciseDictionary.XMLNodes.Section);

            foreach (XmlNode XMLSection in XMLSectionList)
            {
                // Incremented before use, so ids start at 1 and line up with the check ids CountP
                // + 1.
                id++;
                ExerciseDataStub ViewData = new ExerciseDataStub();
                ViewData.id = id;
                ViewData.correct = new List<string>();

                System.Text.StringBuilder SB = new System.Text.StringBuilder();

                // Children are visited in document order, so text and gap markers interleave as
                // authored. Example: Text "A ", Box "x", Text " B", Box "y" gives text "A " +
                // marker + " B" + marker and correct ["x", "y"].
                foreach (XmlNode XMLNode in XMLSection.ChildNodes)
                {
                    if (XMLNode.Name == ExerciseDictionary.XMLNodes.Text)
                    {
                        SB.Append(NodeGet.CDATA(XMLNode));
                    }
                    if (XMLNode.Name == ExerciseDictionary.XMLNodes.Box)
                    {
                        // Only the marker goes into the text; the Box content stays out of it and
                        // is stored as the expected answer.
                        SB.Append(Dictionary.OPEN_GAP);
                        ViewData.correct.Add(NodeGet.CDATA(XMLNode));
                    }
                }

                ViewData.text = SB.ToString();

                // A section without Box nodes still yields a stub, with an empty correct list, and
                // still takes a slot in the answers sent back.
                ExerciseData.Add(ViewData);
            }
        }

        /// <summary>
        /// The whole text becomes a single stub with id 1; every Box in it is one gap.
        /// </summary>
        private void OpenGap_TextLoad(ExerciseBO Exercise)
        {
            System.Text.StringBuilder SB = new System.Text.StringBuilder();

            ExerciseDataStub ViewData = new ExerciseDataStub();
            ViewData.id = 1;
            ViewData.correct = new List<string>();


            // There is no loop over sections here: all Text and Box children of this one node form
            // the single stub.
            XmlNode XMLExercise_Text = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDictionary.XMLNodes.Exercise_Text);

            foreach (XmlNode XMLNode in XMLExercise_Text.ChildNodes)
            {
                if (XMLNode.Name == ExerciseDictionary.XMLNodes.Text)
                {
                    SB.Append(NodeGet.CDATA(XMLNode));
                }
                if (XMLNode.Name == ExerciseDictionary.XMLNodes.Box)
                {
                    SB.Append(Dictionary.OPEN_GAP);
                    ViewData.correct.Add(NodeGet.CDATA(XMLNode));
                }
            }

            ViewData.text = SB.ToString();
            ExerciseData.Add(ViewData);
        }

        /// <summary>
        /// Same layout as sections, but reads the question nodes; ids start at 1.
        /// </summary>
        private void Questions_OpenGapLoad(ExerciseBO Exercise)
        {
            int id = 0;

            // As with sections, a missing Questions node makes SelectSingleNode return null and
            // the next line throw.
            var XMLQuestions = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDictionary.XMLNodes.Questions);
            var XMLQuestionList = XMLQuestions.SelectNodes(ExerciseDictionary.XMLNodes.Question);

            foreach (XmlNode XMLQuestion in XMLQuestionList)
            {
                id++;
                ExerciseDataStub ViewData = new ExerciseDataStub();
                ViewData.id = id;
                ViewData.correct = new List<string>();
                System.Text.StringBuilder SB = new System.Text.StringBuilder();

                foreach (XmlNode XMLNode in XMLQuestion.ChildNodes)
                {
                    if (XMLNode.Name == ExerciseDictionary.XMLNodes.Text)
                    {
                        SB.Append(NodeGet.CDATA(XMLNode));
                    }
                    if (XMLNode.Name == ExerciseDictionary.XMLNodes.Box)
                    {
                        SB.Append(Dictionary.OPEN_GAP);
                        ViewData.correct.Add(NodeGet.CDATA(XMLNode));
                    }
                }

                ViewData.text = SB.ToString();

                ExerciseData.Add(ViewData);
            }
        }

        /// <summary>
        /// Resets TmpPoints, then awards one point per gap judged correct. Answers are matched by
        /// position: the n-th section uses ListExerciseDataSave[n], and its k-th Box uses
        /// answers[k]. Fewer entries than sections or boxes throws ArgumentOutOfRangeException.
        /// </summary>
        private void OpenGap_SectionCheck(ExerciseBO Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            // TmpPoints starts from zero on every call, so its final value counts only the correct
            // gaps in this submission.
            Exercise.TmpPoints = 0;
            int CountP = 0;
            int CountBox = 0;

            XmlNode XMLSections = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDictionary.XMLNodes.Sections);
            XmlNodeList XMLSectionList = XMLSections.SelectNodes(ExerciseDictionary.XMLNodes.Section);

            foreach (XmlNode XMLSection in XMLSectionList)
            {
                // Read before the boxes are scanned, so a section with no Box still needs an entry
                // here.
                GExerciseDataCheckOne Answer = ListExerciseDataSave[CountP];

                GExerciseCheck ExerciseCheck = new GExerciseCheck();
                ExerciseCheck.id = CountP + 1;

                // Restarted per section because answers are indexed within each section.
                CountBox = 0;
                // Text children are skipped; only Box nodes are graded, in document order, which
                // matches the order of correct from load.
                foreach (XmlNode XMLNodeBox in XMLSection.ChildNodes)
                {
                    if (XMLNodeBox.Name == ExerciseDictionary.XMLNodes.Box)
                    {
                        // Compared against every accepted value of the Box, not only the text
                        // shown at load.
                        if (BLP.BLELearning.Utility.IsAnswerCorrect(Answer.answers[CountBox], BLP.BLELearning.Utility.ValueDictionary(XMLNodeBox).Values))
                        {
                            // Example: a section with three boxes where the first and third
                            // answers match gives success_arr [true, false, true] and adds 2 to
                            // TmpPoints.
                            Exercise.TmpPoints++;
                            ExerciseCheck.success_arr.Add(true);
                        }
                        else
                        {
                            ExerciseCheck.success_arr.Add(false);
                        }

                        // Advanced only on Box nodes, so answers beyond the last Box are ignored.
                        CountBox++;
                    }
                }

                // Appended to the inherited list, one result per section, with ids 1, 2, 3
                // matching the stub ids from load.
                this.ExerciseCheck.Add(ExerciseCheck);
                CountP++;
            }
        }

        /// <summary>
        /// Grades the single running text: only the first entry of ListExerciseDataSave is read, so
        /// an empty list throws ArgumentOutOfRangeException and extra entries are ignored.
        /// </summary>
        private void OpenGap_TextCheck(ExerciseBO Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            Exercise.TmpPoints = 0;
            int CountP = 0;
            int CountBox = 0;

            // Null when the exercise has no such node, which makes the loop below throw
            // NullReferenceException.
            XmlNode XMLExercise_Text = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDictionary.XMLNodes.Exercise_Text);

            GExerciseDataCheckOne Answer = ListExerciseDataSave[CountP];
            GExerciseCheck ExerciseCheck = new GExerciseCheck();
            // Pre-increment assigns 1 here, like the other checks, which start ids at 1.
            ExerciseCheck.id = ++CountP;

            // CountBox is never reset since there is only one group; the k-th Box in the whole
            // text uses answers[k].
            foreach (XmlNode XMLNodeBox in XMLExercise_Text.ChildNodes)
            {
                if (XMLNodeBox.Name == ExerciseDictionary.XMLNodes.Box)
                {
                    if (BLP.BLELearning.Utility.IsAnswerCorrect(Answer.answers[CountBox], BLP.BLELearning.Utility.ValueDictionary(XMLNodeBox).Values))
                    {
                        Exercise.TmpPoints++;
                        ExerciseCheck.success_arr.Add(true);
                    }
                    else
                    {
                        ExerciseCheck.success_arr.Add(false);
                    }

                    CountBox++;
                }
            }

            // Exactly one result is added, matching the single stub with id 1 from
            // OpenGap_TextLoad.
            this.ExerciseCheck.Add(ExerciseCheck);
        }

        /// <summary>
        /// Same positional grading as sections, one result per question.
        /// </summary>
        private void Questions_OpenGapCheck(ExerciseBO Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            Exercise.TmpPoints = 0;
            int CountP = 0;
            int CountBox = 0;

            // Same Questions node as Questions_OpenGapLoad, so the question at position n (from 0)
            // pairs with the stub whose id is n + 1.
            XmlNode XMLQuestions = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDictionary.XMLNodes.Questions);
            XmlNodeList XMLQuestionList = XMLQuestions.SelectNodes(ExerciseDictionary.XMLNodes.Question);

            foreach (XmlNode XMLQuestion in XMLQuestionList)
            {
                GExerciseDataCheckOne Answer = ListExerciseDataSave[CountP];

                GExerciseCheck ExerciseCheck = new GExerciseCheck();
                ExerciseCheck.id = CountP + 1;

                CountBox = 0;
                foreach (XmlNode XMLNodeBox in XMLQuestion.ChildNodes)
                {
                    if (XMLNodeBox.Name == ExerciseDictionary.XMLNodes.Box)
                    {
                        // A wrong answer still advances CountBox, so one miss never shifts later
                        // answers onto other boxes.
                        if (BLP.BLELearning.Utility.IsAnswerCorrect(Answer.answers[CountBox], BLP.BLELearning.Utility.ValueDictionary(XMLNodeBox).Values))
                        {
                            Exercise.TmpPoints++;
                            ExerciseCheck.success_arr.Add(true);
                        }
                        else
                        {
                            ExerciseCheck.success_arr.Add(false);
                        }

                        CountBox++;
                    }
                }

                // A question without boxes still gets a result here, with an empty success_arr.
                this.ExerciseCheck.Add(ExerciseCheck);
                CountP++;
            }
        }
    }
}
